/*
 * Checks the chained ordering selectors. Choosing a field in one slot removes it from the next
 * slot's list, and the chosen fields and directions end up in the ORDER BY text built by
 * estableceOrdenGrupos. Llama calls the form's members by name: tomaParametrosBusqueda first, then
 * estableceOrdenGrupos, whose returned string is compared.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class OrdenTests
    {
        [Fact]
        public void Ordenes_CadaRanuraExcluyeLoElegidoYLlevaSuDireccionAlOrderBy()
        {
            using (FormListadoGposInsc_NoInsc f = Abre())
            {
                Elige(f, "comboBoxOrden1", "Materia");
                Control<Button>(f, "buttonOrden1").PerformClick();
                ComboBox orden2 = Control<ComboBox>(f, "comboBoxOrden2");
                Assert.Equal(new[] { "Carrera", "Nivel", "Paquete", "Grupo", "Profesor" }, orden2.Items.Cast<string>().ToArray());

                Elige(f, "comboBoxOrden2", "Profesor");
                Assert.DoesNotContain("Profesor", Control<ComboBox>(f, "comboBoxOrden3").Items.Cast<string>());
                Assert.False(Control<Panel>(f, "panelOrden4").Visible);

                Llama(f, "tomaParametrosBusqueda");
                // Profesor expands to three name columns, each ASC, while materia comes out DESC,
                // so each slot carries its own direction.
                Assert.Equal("materia DESC , profesor_apellido_paterno ASC  , profesor_apellido_materno ASC  , profesor_nombre ASC  , ",
                             Llama(f, "estableceOrdenGrupos"));

                // buttonOrden returns the first slot to Carrera and hides the later slot panels.
                Control<Button>(f, "buttonOrden").PerformClick();
                Assert.Equal("Carrera", Control<TextBox>(f, "textBoxOrden1").Text);
                Assert.False(Control<Panel>(f, "panelOrden3").Visible);
            }
        }
    }
}
