/*
 * Drives the subject and teacher search boxes of FormListadoGposInsc_NoInsc with simulated keys
 * and clicks after the AGOSTO - DICIEMBRE 2015 term is chosen. It checks the suggestion grid
 * dataGridViewOpcionesBusqueda: when it shows, where it sits, which rows it lists and how a picked
 * row is copied back into the box. Teclea is the one path for keystrokes, raising OnKeyDown
 * through Evento and then calling Bombea. Each test ends by generating the listing, which shows
 * the chosen text filtering the group grid.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class BusquedaTests
    {
        static void Teclea(Control c, Keys tecla)
        {
            Evento(c, "OnKeyDown", new KeyEventArgs(tecla));
            Bombea(150);
        }

        [Fact]
        public void Materia_SugiereSinTocarLoEscritoYSeEligeConTeclado()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
                TextBox materia = Control<TextBox>(f, "textBoxMateria");
                DataGridView opciones = Control<DataGridView>(f, "dataGridViewOpcionesBusqueda");
                materia.Focus();
                // The text is set directly and a separate G key is raised, so the later check that
                // the box still reads prog shows that the lookup does not rewrite what was typed.
                materia.Text = "prog";
                Teclea(materia, Keys.G);
                Assert.True(opciones.Visible);
                Assert.Equal("prog", materia.Text);
                Assert.Equal(new[] { "PROGRAMACION I ICO-101 101" }, Filas(opciones).Select(r => r[0]));
                // The grid is expected at 665,222 under the subject box, while the teacher test
                // expects 238,222, so its position follows the box being searched.
                Assert.Equal(new System.Drawing.Point(665, 222), opciones.Location);

                // Down arrow in the box already copies the first suggestion into it, and Enter on
                // the grid then closes the list.
                Teclea(materia, Keys.Down);
                Assert.Equal("PROGRAMACION I ICO-101 101", materia.Text);
                Teclea(opciones, Keys.Enter);
                Assert.False(opciones.Visible);

                // Return in the subject box starts the query. The wait until pictureBoxEspera is
                // hidden keeps the row check from running early. Column 3 then gives groups A and
                // B of subject 101.
                Teclea(materia, Keys.Return);
                Espera(() => !Control<PictureBox>(f, "pictureBoxEspera").Visible);
                Assert.Equal(new[] { "A", "B" }, Filas(Control<DataGridView>(f, "dataGridViewListadoGposInscritos")).Select(r => r[3]));
            }
        }

        [Fact]
        public void Profesor_ClicEligeYCajaVaciaOcultaLaLista()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
                TextBox profesor = Control<TextBox>(f, "textBoxProfesor");
                DataGridView opciones = Control<DataGridView>(f, "dataGridViewOpcionesBusqueda");
                profesor.Text = "martinez ana";
                Teclea(profesor, Keys.A);
                Assert.Equal(new System.Drawing.Point(238, 222), opciones.Location);
                Assert.Equal(new[] { "MARTINEZ SANCHEZ ANA" }, Filas(opciones).Select(r => r[0]));
                // A click on cell 0,0 alone picks the row and hides the list, with no key
                // involved.
                Evento(opciones, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("MARTINEZ SANCHEZ ANA", profesor.Text);
                Assert.False(opciones.Visible);

                GeneraReporte(f);
                Assert.Equal(new[] { "501" }, Filas(Control<DataGridView>(f, "dataGridViewListadoGposInscritos")).Select(r => r[2]));

                // Clearing the box and raising Backspace must hide the list, which covers the
                // empty-text case.
                profesor.Text = "";
                Teclea(profesor, Keys.Back);
                Assert.False(opciones.Visible);
            }
        }
    }
}
