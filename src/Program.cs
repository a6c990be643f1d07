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
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, otherwise it throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            // The form receives the connection string and two further string arguments, fixed
            // here.
            Application.Run(new FormListadoGposInsc_NoInsc("Data Source=10.115.128.11\\escolar;Initial Catalog=habitatbde;Integrated Security=True", "GRID", "SupervisoresEscolarVisual"));
        }
    }
}
