using System;
using System.Windows.Forms;

namespace ListadoGposInsc_NoInsc
{
    static class Program
    {
        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // The form receives the connection string from the settings (App.config), and the
            // display mode and user group from the first two arguments, "GRID" and
            // "SupervisoresEscolarVisual" when they are not given.
            string modo = args.Length > 0 ? args[0] : "GRID";
            string grupo = args.Length > 1 ? args[1] : "SupervisoresEscolarVisual";
            Application.Run(new FormListadoGposInsc_NoInsc(Properties.Settings.Default.escolarConnectionString, modo, grupo));
        }
    }
}
