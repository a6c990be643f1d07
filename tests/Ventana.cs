using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ListadoGposInsc_NoInsc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ListadoGposInsc_NoInsc.Tests
{
    /// <summary>
    /// Opens the program's window the way Program.Main does (connection string from the settings,
    /// mode, group), drives its controls and lets its timers fire.
    /// </summary>
    static class Ventana
    {
        const BindingFlags PRIVADO = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        static bool datos_cargados = false;

        /// <summary>Texts of the dialogs answered while an action ran.</summary>
        public static readonly List<string> Dialogos = new List<string>();

        /// <summary>The escolarConnectionString setting of the program's own .exe.config.</summary>
        public static string CadenaConexion
        {
            get
            {
                Configuration config = ConfigurationManager.OpenExeConfiguration(typeof(FormListadoGposInsc_NoInsc).Assembly.Location);
                ClientSettingsSection seccion = (ClientSettingsSection)config.GetSectionGroup("applicationSettings").Sections["ListadoGposInsc_NoInsc.Properties.Settings"];
                return seccion.Settings.Get("escolarConnectionString").Value.ValueXml.InnerText;
            }
        }

        /// <summary>Loads tests/data/escolar_fixture.sql once per run.</summary>
        public static void CargaDatos()
        {
            if (datos_cargados) return;
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "escolar_fixture.sql");
            ProcessStartInfo psi = new ProcessStartInfo("psql",
                "-q -X -h 127.0.0.1 -p 5433 -U postgres -d habitatbde -v ON_ERROR_STOP=1 -f \"" + archivo + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardError = true;
            using (Process p = Process.Start(psi))
            {
                string error = p.StandardError.ReadToEnd();
                p.WaitForExit();
                Assert.True(p.ExitCode == 0, error);
            }
            datos_cargados = true;
        }

        /// <summary>Opens the window with the fixture loaded and waits until Load filled the combos.</summary>
        public static FormListadoGposInsc_NoInsc Abre(string modo = "GRID", string grupo = "SupervisoresEscolarVisual")
        {
            CargaDatos();
            FormListadoGposInsc_NoInsc f = AbreCon(CadenaConexion, modo, grupo);
            Espera(() => Control<ComboBox>(f, "comboBoxDepartamento").Items.Count > 0);
            Bombea(150);
            return f;
        }

        public static FormListadoGposInsc_NoInsc AbreCon(string cadena, string modo, string grupo)
        {
            FormListadoGposInsc_NoInsc f = new FormListadoGposInsc_NoInsc(cadena, modo, grupo);
            Responde(() => f.Show(), DialogResult.OK);
            Bombea(100);
            return f;
        }

        public static T Control<T>(object f, string nombre)
        {
            return (T)f.GetType().GetField(nombre, PRIVADO).GetValue(f);
        }

        public static object Llama(object f, string metodo, params object[] argumentos)
        {
            return f.GetType().GetMethod(metodo, PRIVADO).Invoke(f, argumentos);
        }

        /// <summary>Raises a protected On... event method of a control, as a user's action does.</summary>
        public static void Evento(Control c, string metodo, EventArgs e)
        {
            c.GetType().GetMethod(metodo, PRIVADO, null, new[] { e.GetType() }, null).Invoke(c, new object[] { e });
        }

        public static void Bombea(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static void Espera(Func<bool> condicion, int ms = 30000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condicion())
            {
                if (sw.ElapsedMilliseconds > ms) throw new TimeoutException("La condición no se cumplió a tiempo. " + string.Join(" / ", Dialogos));
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Runs the action while a timer answers every modal dialog it opens (message boxes,
        /// FormCopiarInfo) with the given result; their texts go to Dialogos. alAbrir runs on each
        /// other dialog (such as FormTotalesPorCarrera) before it is closed.
        /// </summary>
        public static void Responde(Action accion, DialogResult respuesta, Action<Form> alAbrir = null)
        {
            Dialogos.Clear();
            HashSet<Form> previas = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
            t.Interval = 50;
            t.Tick += (s, e) =>
            {
                foreach (Form d in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (previas.Contains(d) || !d.Visible || !d.Modal) continue;
                    if (alAbrir != null && !(d is FormCopiarInfo) && !d.GetType().FullName.Contains("MessageBox"))
                    {
                        t.Stop();
                        alAbrir(d);
                        t.Start();
                        d.Close();
                        continue;
                    }
                    Dialogos.Add(d.Text + "|" + string.Join("|", d.GetType().GetFields(PRIVADO)
                        .Where(c => c.FieldType == typeof(string)).Select(c => (string)c.GetValue(d))));
                    d.DialogResult = respuesta;
                }
            };
            t.Start();
            try { accion(); }
            finally { t.Stop(); t.Dispose(); }
        }

        /// <summary>Clicks a button and waits for the work the click starts with a timer.</summary>
        public static void GeneraReporte(FormListadoGposInsc_NoInsc f)
        {
            Responde(() =>
            {
                Control<Button>(f, "buttonGenerarReporte").PerformClick();
                Espera(() => !Control<PictureBox>(f, "pictureBoxEspera").Visible);
            }, DialogResult.OK);
            Bombea(50);
        }

        /// <summary>Selects the combo item whose visible text starts with texto and lets its timer run.</summary>
        public static void Elige(FormListadoGposInsc_NoInsc f, string combo, string texto)
        {
            ComboBox c = Control<ComboBox>(f, combo);
            int i = c.Items.Cast<object>().ToList().FindIndex(o => o.ToString().StartsWith(texto));
            Assert.True(i >= 0, texto + " no está en " + combo);
            c.SelectedIndex = i;
            Bombea(150);
        }

        /// <summary>Cell values of a grid, row by row.</summary>
        public static List<string[]> Filas(DataGridView g)
        {
            return g.Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => c.Value == null ? null : c.Value.ToString()).ToArray())
                .ToList();
        }
    }
}
