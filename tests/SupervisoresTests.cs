/*
 * Covers the supervisor reports on the form, the missing-grades list and the acta-number list, in
 * GRID mode. AbreReporte opens the form in a given mode, picks the AGOSTO - DICIEMBRE 2015 term,
 * ticks the report's radio, chooses an exam type and generates, in that order. ImpresoTests reuses
 * it with IMPRESO. Tabla joins each grid row with bars so that a whole row is compared as one
 * string. The actas test also exports to an .xlsx file in the temp folder and reads it back with
 * ClosedXML.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class SupervisoresTests
    {
        public static FormListadoGposInsc_NoInsc AbreReporte(string radio, string examen, string modo = "GRID")
        {
            FormListadoGposInsc_NoInsc f = Abre(modo);
            Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
            Control<RadioButton>(f, radio).Checked = true;
            Bombea(50);
            Elige(f, "comboBoxTipoDeExamen", examen);
            GeneraReporte(f);
            return f;
        }

        static string[] Tabla(FormListadoGposInsc_NoInsc f, string grid)
        {
            return Filas(Control<DataGridView>(f, grid)).Select(r => string.Join("|", r)).ToArray();
        }

        [Fact]
        public void FaltanCalificaciones_GruposQuePasanLosFiltrosConPendientesDeInscritos()
        {
            using (FormListadoGposInsc_NoInsc f = AbreReporte("radioButtonProfsFaltanEntregarCalifs", "ORDINARIO"))
            {
                // panelFiltros is hidden for this report, yet a career chosen afterwards still
                // narrows the rows, as the TECNICO step shows.
                Assert.False(Control<Panel>(f, "panelFiltros").Visible);
                // Each row opens with pending out of enrolled. For example, 2 de 5 for group A
                // matches the 5 enrolled in its listing row, and 2 de 3 for group B matches its 3.
                Assert.Equal(new[]
                {
                    "2 de 5|ICO-101|A|PROGRAMACION I|1001|PEREZ LOPEZ JUAN|ORDINARIO",
                    "2 de 3|ICO-101|B|PROGRAMACION I|1002|GONZALEZ HERNANDEZ MARIA|ORDINARIO",
                }, Tabla(f, "dataGridViewGruposFaltanCalificaciones"));

                Elige(f, "comboBoxCarrera", "TECNICO");
                GeneraReporte(f);
                Assert.Equal(new[] { "1 de 1|TSU-110|T1|ELECTRONICA BASICA|1003|RAMIREZ TORRES CARLOS|ORDINARIO" },
                             Tabla(f, "dataGridViewGruposFaltanCalificaciones"));
            }
        }

        [Fact]
        public void FaltanCalificaciones_CadaTipoDeExamenYParciales()
        {
            using (FormListadoGposInsc_NoInsc f = AbreReporte("radioButtonProfsFaltanEntregarCalifs", "EXTRAORDINARIO"))
            {
                Assert.Equal(new[] { "ORDINARIO", "EXTRAORDINARIO", "TÍTULO", "REGULARIZACIÓN", "PARCIAL 1", "PARCIAL 2" },
                             Control<ComboBox>(f, "comboBoxTipoDeExamen").Items.Cast<string>());
                Assert.Equal(new[] { "1 de 2|ICO-101|A|PROGRAMACION I|1001|PEREZ LOPEZ JUAN|EXTRAORDINARIO" },
                             Tabla(f, "dataGridViewGruposFaltanCalificaciones"));

                Elige(f, "comboBoxTipoDeExamen", "TÍTULO");
                GeneraReporte(f);
                // No group is pending for TÍTULO in this term, so the grid is left with no rows.
                Assert.Empty(Tabla(f, "dataGridViewGruposFaltanCalificaciones"));

                Elige(f, "comboBoxTipoDeExamen", "PARCIAL 1");
                GeneraReporte(f);
                // The first partial exam brings in a group missing from the ordinary list, MCC-501
                // A. Column 6 holds the exam name.
                Assert.Equal(new[] { "1 de 5|ICO-101|A|PARCIAL 1", "2 de 2|MCC-501|A|PARCIAL 1" },
                             Filas(Control<DataGridView>(f, "dataGridViewGruposFaltanCalificaciones")).Select(r => r[0] + "|" + r[1] + "|" + r[2] + "|" + r[6]));
            }
        }

        [Fact]
        public void Actas_PrimeraActaDeCadaTipoConLasReglasDeModalidadYExportaAExcel()
        {
            using (FormListadoGposInsc_NoInsc f = AbreReporte("radioButtonListasNumerosActasPorGrupos", "TODOS"))
            {
                // Each group gets a date and acta-number pair per exam type, with dates as
                // day/month/year. Types without an acta leave empty cells.
                Assert.Equal(new[]
                {
                    "1|1001|PEREZ LOPEZ JUAN|ICO-101|A|PROGRAMACION I|10/12/2015|A-101|14/01/2016|E-102|01/02/2016|T-201",
                    "2|1002|GONZALEZ HERNANDEZ MARIA|ICO-101|B|PROGRAMACION I|11/12/2015|B-101||||",
                    "3|1004|MARTINEZ SANCHEZ ANA|MCC-501|A|APRENDIZAJE AUTOMATICO|12/12/2015|M-501||||",
                }, Tabla(f, "dataGridViewListaActas"));

                string titulo = "Número de Actas de Examenes Ordinarios, Extraordinarios y a Título de Suficiencia";
                string archivo = Path.Combine(Path.GetTempPath(), titulo + ".xlsx");
                // The file is deleted first, so the workbook opened below can only be the one
                // written by the export button.
                File.Delete(archivo);
                Control<Button>(f, "buttonMandarAExcel").PerformClick();
                using (XLWorkbook libro = new XLWorkbook(archivo))
                {
                    IXLWorksheet hoja = libro.Worksheet(1);
                    // Row 1 holds the title and row 2 the headers, so grid row 0 lands in sheet
                    // row 3. Cells also shift one column right: E-102, grid column 9, appears in
                    // sheet column 10.
                    Assert.Equal(titulo, hoja.Cell(1, 1).GetString());
                    Assert.Equal("Fecha Acta Extraordinario", hoja.Cell(2, 9).GetString());
                    Assert.Equal("E-102", hoja.Cell(3, 10).GetString());
                    Assert.Equal("M-501", hoja.Cell(5, 8).GetString());
                }
            }
        }

        [Fact]
        public void Actas_UnSoloTipoYRegularizacion()
        {
            using (FormListadoGposInsc_NoInsc f = AbreReporte("radioButtonListasNumerosActasPorGrupos", "EXTRAORDINARIO"))
            {
                Assert.Equal(new[] { "1|1001|PEREZ LOPEZ JUAN|ICO-101|A|PROGRAMACION I|14/01/2016|E-102" }, Tabla(f, "dataGridViewListaActas"));
                // With a single exam type the grid has only one date and number pair, and the
                // header of column 7 names that type.
                Assert.Equal("Numero Acta Extraordinario", Control<DataGridView>(f, "dataGridViewListaActas").Columns[7].HeaderText);

                Elige(f, "comboBoxTipoDeExamen", "REGULARIZACIÓN");
                GeneraReporte(f);
                // REGULARIZACIÓN changes the row layout: group R1, then a month and the type name
                // come before the date and number.
                Assert.Equal(new[] { "1|1001|PEREZ LOPEZ JUAN|ICO-101|R1|PROGRAMACION I|Enero|REGULARIZACION|20/01/2016|R-101" },
                             Tabla(f, "dataGridViewListaActas"));
            }
        }
    }
}
