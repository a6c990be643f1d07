/*
 * Checks what FormListadoGposInsc_NoInsc shows right after opening: the term, full-year, career,
 * area and department combo boxes, the header text, and whether panel1 shows for a given mode and
 * group name. Visibles keeps each item's text up to the first ~ and trims it, because items join a
 * display part and a code part with ~. The career check reads the part after the ~ instead. The
 * last test opens with a connection string aimed at port 9 on the local machine with a
 * three-second timeout. It checks that the form reports the failure and stays open.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class InicioTests
    {
        static string[] Visibles(ComboBox c)
        {
            return c.Items.Cast<object>().Select(o => o.ToString().Split('~')[0].Trim()).ToArray();
        }

        [Fact]
        public void Load_LlenaPeriodosCarrerasAreasYDepartamentos()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                // The data's 2016-2017 S3 term has no description and is not offered.
                Assert.Equal(new[] { "AGOSTO - DICIEMBRE 2016", "ENERO - JUNIO 2017", "AGOSTO - DICIEMBRE 2015", "ENERO - JUNIO 2016" },
                             Visibles(Control<ComboBox>(f, "comboBoxCicloEscolar")));
                // The full-year list puts 2016-2017 before 2015-2016, the same newest-year-first
                // order the term list follows.
                Assert.Equal(new[] { "2016-2017", "2015-2016" }, Visibles(Control<ComboBox>(f, "comboBoxCicloEscolarCompleto")));

                ComboBox carreras = Control<ComboBox>(f, "comboBoxCarrera");
                // Four grouping entries come before the individual careers, so INGENIERIA EN
                // COMPUTACION, with code ICO, sits at index 4.
                Assert.Equal(new[] { "TOD.", "LIC.", "POS.", "TEC.", "ICO", "IME", "EIS", "MCC", "DCI" },
                             carreras.Items.Cast<object>().Select(o => o.ToString().Split('~')[1]).ToArray());
                Assert.Equal("INGENIERIA EN COMPUTACION", Visibles(carreras)[4]);

                Assert.Equal(new[] { "Todas", "AREA DE COMPUTACION E INFORMATICA", "AREA MECANICA Y ELECTRICA" },
                             Visibles(Control<ComboBox>(f, "comboBoxArea")));
                Assert.Equal(4, Control<ComboBox>(f, "comboBoxDepartamento").Items.Count);
                Assert.Equal("CONSULTAR LISTA DE GRUPOS EN PANTALLA", Control<TextBox>(f, "textBoxEncabezado").Text);
                Assert.True(Control<Panel>(f, "panel1").Visible);
            }
        }

        [Fact]
        public void Inicio_ConsultaElPeriodoVisibleYNoElAnioCompleto()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                // Generating without choosing a term must end in the no-data message, which is
                // looked for among the texts in Dialogos.
                GeneraReporte(f);
                Assert.Contains(Dialogos, d => d.Contains("No hay datos que mostrar"));
            }
        }

        [Fact]
        public void Area_ElegidaSoloOfreceSusDepartamentos()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                Elige(f, "comboBoxArea", "AREA MECANICA");
                Assert.Equal(new[] { "Todos", "DEPARTAMENTO DE TERMOFLUIDOS" }, Visibles(Control<ComboBox>(f, "comboBoxDepartamento")));
            }
        }

        [Fact]
        public void GrupoSinPermiso_NoVeLosReportesDeSupervisores()
        {
            // Abre takes a mode and a group name. With Alumnos, panel1 stays hidden, unlike the
            // default opening above.
            using (FormListadoGposInsc_NoInsc f = Abre("GRID", "Alumnos"))
                Assert.False(Control<Panel>(f, "panel1").Visible);
        }

        [Fact]
        public void SinBaseDeDatos_AvisaYLaVentanaQuedaAbierta()
        {
            using (FormListadoGposInsc_NoInsc f = AbreCon("Data Source=127.0.0.1,9;Initial Catalog=habitatbde;User ID=x;Password=x;Connect Timeout=3", "GRID", "SupervisoresEscolarVisual"))
            {
                Assert.Contains(Dialogos, d => d.Contains("No se pudo inicializar la conexion a la base de datos."));
                Assert.True(f.Visible);
                // The ordering box still reads Carrera, so the failed connection does not stop the
                // rest of the form from being set up.
                Assert.Equal("Carrera", Control<TextBox>(f, "textBoxOrden1").Text);
            }
        }
    }
}
