/*
 * Checks the totals-by-career window opened from the listing, and the right-click copy of selected
 * cells. ListadoDelPeriodo generates the AGOSTO - DICIEMBRE 2015 listing either per group or per
 * subject. Totales clicks buttonTotalesPorCarrera through Responde, which passes the opened dialog
 * to a callback. Copia marks cells as selected, and ClicDerecho raises a right-button
 * OnCellMouseDown on one cell.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class TotalesTests
    {
        static FormListadoGposInsc_NoInsc ListadoDelPeriodo(bool por_materias)
        {
            FormListadoGposInsc_NoInsc f = Abre();
            Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
            Control<CheckBox>(f, "checkBoxPorMaterias").Checked = por_materias;
            GeneraReporte(f);
            return f;
        }

        /// <summary>Opens FormTotalesPorCarrera with the button, waits for its totals, runs alAbrir on its grid.</summary>
        static void Totales(FormListadoGposInsc_NoInsc f, System.Action<DataGridView> alAbrir)
        {
            // abierta records that the callback ran. Without it, a window that never opened would
            // let the test pass.
            bool abierta = false;
            Responde(() => Control<Button>(f, "buttonTotalesPorCarrera").PerformClick(), DialogResult.OK, d =>
            {
                abierta = true;
                Espera(() => !Control<PictureBox>(d, "pictureBoxEspera").Visible);
                alAbrir(Control<DataGridView>(d, "dataGridViewTotalesPorCarrera"));
            });
            Assert.True(abierta);
        }

        static void Copia(DataGridView g, int fila, params int[] columnas)
        {
            foreach (int c in columnas) g.Rows[fila].Cells[c].Selected = true;
        }

        static void ClicDerecho(DataGridView g, int fila, int columna)
        {
            // DataGridViewCellMouseEventArgs takes the column before the row, hence the swapped
            // order here.
            Evento(g, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(columna, fila, 1, 1,
                new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
        }

        [Fact]
        public void PorGrupo_SumaGruposCapacidadInscritosYAprobadosPorCarrera()
        {
            // ICO sums groups 101A and 101B, where 4 approved out of 8 enrolled gives 50.0. IME
            // has no enrolled students, so its percentage is a blank.
            using (FormListadoGposInsc_NoInsc f = ListadoDelPeriodo(false))
                Totales(f, g => Assert.Equal(new[]
                {
                    new[] { "ICO", "2", "65", "8", "4", "3", "1", "0", "50.0" },
                    new[] { "IME", "1", "40", "0", "0", "0", "0", "0", " " },
                    new[] { "MCC", "1", "15", "2", "2", "2", "0", "0", "100" },
                }, Filas(g)));
        }

        [Fact]
        public void PorMateria_CuentaLosGruposDeCadaMateria()
        {
            // Per subject, ICO still counts 2 groups, those of subject 101, with 8 enrolled and 4
            // approved.
            using (FormListadoGposInsc_NoInsc f = ListadoDelPeriodo(true))
                Totales(f, g => Assert.Equal(new[] { "ICO", "2", "8", "4" }, Filas(g)[0].Take(2).Concat(Filas(g)[0].Skip(3).Take(2))));
        }

        [Fact]
        public void ClicDerecho_CopiaLasCeldasElegidasSeparadasPorTabuladores()
        {
            using (FormListadoGposInsc_NoInsc f = ListadoDelPeriodo(false))
            {
                DataGridView g = Control<DataGridView>(f, "dataGridViewListadoGposInscritos");
                g.ClearSelection();
                Copia(g, 0, 2, 3);
                Copia(g, 1, 2, 3);
                // Answering Yes copies the selected cells, with tabs between columns and \r\n
                // between rows. Answering No leaves the clipboard unchanged.
                Responde(() => ClicDerecho(g, 0, 2), DialogResult.Yes);
                Assert.Equal("101\tA\r\n101\tB", Clipboard.GetText());

                Responde(() => ClicDerecho(g, 0, 2), DialogResult.No);
                Assert.Equal("101\tA\r\n101\tB", Clipboard.GetText());

                Totales(f, t =>
                {
                    t.ClearSelection();
                    // Row 2 of the totals window is MCC. Columns 0 and 3 give MCC and its 2
                    // enrolled, copied the same way.
                    Copia(t, 2, 0, 3);
                    Responde(() => ClicDerecho(t, 2, 0), DialogResult.Yes);
                });
                Assert.Equal("MCC\t2", Clipboard.GetText());
            }
        }
    }
}
