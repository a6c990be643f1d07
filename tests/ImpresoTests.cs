/*
 * Runs the form in IMPRESO mode and checks what reaches the ReportViewer controls rather than any
 * grid. It checks which report definition is loaded, found by text in ReportDefinition, and which
 * rows the named data sources DataSet1 and DataSet2 carry. Datos takes a data source by name with
 * Single and casts its Value to DataTable, so a missing or repeated name, or a value of another
 * type, throws. The listing test covers both the per-group and the per-subject layouts on one
 * form. The other two tests open their reports through SupervisoresTests.AbreReporte.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class ImpresoTests
    {
        static DataTable Datos(ReportViewer visor, string nombre)
        {
            return (DataTable)visor.LocalReport.DataSources.Single(d => d.Name == nombre).Value;
        }

        [Fact]
        public void ListadoYResumen_PasanPorLaTablaDeTrabajoAlVisor()
        {
            using (FormListadoGposInsc_NoInsc f = Abre("IMPRESO"))
            {
                // IMPRESO changes the header text. InicioTests expects the on-screen wording when
                // Abre gets no mode.
                Assert.Equal("IMPRIMIR REPORTE DE LISTA DE GRUPOS", Control<TextBox>(f, "textBoxEncabezado").Text);
                Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
                GeneraReporte(f);
                ReportViewer visor = Control<ReportViewer>(f, "reportViewerListadoGposInscritos");
                // The viewer is inspected only once Espera's condition on its visibility holds.
                Espera(() => visor.Visible);
                Assert.Contains("Listado de grupos", visor.LocalReport.ReportDefinition);
                DataTable grupos = Datos(visor, "DataSet1");
                Assert.Equal(new[] { "101A", "101B", "301A", "501A" }, grupos.Rows.Cast<DataRow>().Select(r => r["clave_materia"] + "" + r["clave_grupo"]));
                DataRow g101A = grupos.Rows[0];
                // Multi-line cells carry the compacted schedule, with the sessions of group 101A
                // joined by \r\n. These are the same strings that ListadoTests expects in the
                // first grid row.
                Assert.Equal(new object[] { "LU MA\r\nMI", "7\r\n9", "30\r\n25", "5", "3", "ICO", "AGOSTO - DICIEMBRE 2015" },
                             new[] { "dias", "hora_inicio", "capacidad", "alumnos_inscritos", "total_aprobados", "carrera", "desc_ciclo_escolar" }.Select(c => g101A[c]));
                Assert.Single(Datos(visor, "DataSet2").Rows);

                // Ticking checkBoxPorMaterias on the same form makes the next GeneraReporte load
                // the subject summary definition. Its first row holds subject 101 with 2 groups
                // and 8 enrolled.
                Control<CheckBox>(f, "checkBoxPorMaterias").Checked = true;
                GeneraReporte(f);
                Espera(() => visor.Visible);
                Assert.Contains("Resumen de grupos por materia", visor.LocalReport.ReportDefinition);
                Assert.Equal(new object[] { "101", "2", "8" }, new[] { "clave_materia", "clave_grupo", "alumnos_inscritos" }.Select(c => Datos(visor, "DataSet1").Rows[0][c]));
            }
        }

        [Fact]
        public void Actas_LlenanElReporteConLosNumerosDeActa()
        {
            using (FormListadoGposInsc_NoInsc f = SupervisoresTests.AbreReporte("radioButtonListasNumerosActasPorGrupos", "TODOS", "IMPRESO"))
            {
                ReportViewer visor = Control<ReportViewer>(f, "reportViewerACTAS");
                Assert.True(visor.Visible);
                Assert.Contains("Número de actas de exámenes ordinarios, extraordinarios y a título", visor.LocalReport.ReportDefinition);
                // Absent acta types stay empty strings, so rows 1002 and 1004 end in two bars. The
                // 1001-style number travels in the dias column.
                Assert.Equal(new[] { "1001|A-101|E-102|T-201", "1002|B-101||", "1004|M-501||" },
                             Datos(visor, "DataSet1").Rows.Cast<DataRow>().Select(r => r["dias"] + "|" + r["fecha_acta_1"] + "|" + r["fecha_acta_2"] + "|" + r["fecha_acta_3"]));
            }
        }

        [Fact]
        public void FaltanCalificaciones_LlevanFacultadYPeriodoAlReporte()
        {
            using (FormListadoGposInsc_NoInsc f = SupervisoresTests.AbreReporte("radioButtonProfsFaltanEntregarCalifs", "ORDINARIO", "IMPRESO"))
            {
                ReportViewer visor = Control<ReportViewer>(f, "reportViewerFaltanCalifs");
                Assert.True(visor.Visible);
                string definicion = visor.LocalReport.ReportDefinition;
                Assert.Contains("FACULTAD DE INGENIERIA", definicion);
                Assert.Contains("AGOSTO - DICIEMBRE 2015", definicion);
                // The [descripcion_fac] placeholder must be gone, showing that the faculty name
                // and the term were written into the definition text itself.
                Assert.DoesNotContain("[descripcion_fac]", definicion);
                Assert.Equal(new[] { "2 de 5|ICO-101|A", "2 de 3|ICO-101|B", "1 de 1|TSU-110|T1" },
                             Datos(visor, "DataSet1").Rows.Cast<DataRow>().Select(r => r["numero"] + "|" + r["clave_materia"] + "|" + r["clave_grupo"]));
            }
        }
    }
}
