/*
 * Generates the group listing for the AGOSTO - DICIEMBRE 2015 term under different career and text
 * filters, enrollment ranges, orderings and the per-subject layout. It checks the rows of
 * dataGridViewListadoGposInscritos and dataGridViewPorMateria. AbreEnPeriodo opens the form and
 * picks that term. Grupos reduces each listing row to columns 2 and 3, the subject key plus the
 * group letter, so most checks compare short strings such as 101A. Each test changes controls and
 * calls GeneraReporte again on the same form, so every result reflects the settings made before
 * that call.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static ListadoGposInsc_NoInsc.Tests.Ventana;

namespace ListadoGposInsc_NoInsc.Tests
{
    public class ListadoTests
    {
        static FormListadoGposInsc_NoInsc AbreEnPeriodo()
        {
            FormListadoGposInsc_NoInsc f = Abre();
            Elige(f, "comboBoxCicloEscolar", "AGOSTO - DICIEMBRE 2015");
            return f;
        }

        static string[] Grupos(FormListadoGposInsc_NoInsc f)
        {
            return Filas(Control<DataGridView>(f, "dataGridViewListadoGposInscritos")).Select(r => r[2] + r[3]).ToArray();
        }

        [Fact]
        public void Todos_UnRenglonPorGrupoConHorarioCompactadoInscritosYAprobados()
        {
            using (FormListadoGposInsc_NoInsc f = AbreEnPeriodo())
            {
                GeneraReporte(f);
                DataGridView g = Control<DataGridView>(f, "dataGridViewListadoGposInscritos");
                Assert.True(g.Visible);
                Assert.True(Control<Button>(f, "buttonTotalesPorCarrera").Visible);
                Assert.Equal(new[] { "101A", "101B", "301A", "501A" }, Grupos(f));
                // The expected first row shows the compacted schedule, with the group's sessions
                // joined by \r\n in each cell. It also shows the percentage 60.0, which is 3
                // approved out of 5 enrolled.
                Assert.Equal(new[] { "ICO", "1", "101", "A", "ICO-101", "PROGRAMACION I", "PEREZ LOPEZ JUAN",
                                     "LU MA\r\nMI", "7\r\n9", "9\r\n11", "A1\r\nB2", "30\r\n25", "P1",
                                     "5", "3", "2", "1", "0", "60.0",
                                     "AREA DE COMPUTACION E INFORMATICA", "DEPARTAMENTO DE PROGRAMACION" }, Filas(g)[0]);
                // No students enrolled: the percentage is left blank.
                Assert.Equal(new[] { "0", "0", " " }, Filas(g)[2].Skip(13).Take(2).Concat(Filas(g)[2].Skip(18).Take(1)));
            }
        }

        [Fact]
        public void RangoDeInscritos_InscritosYNoInscritos()
        {
            using (FormListadoGposInsc_NoInsc f = AbreEnPeriodo())
            {
                // The range radios split the four groups by enrollment: 301A, whose enrolled count
                // is 0, is the only group under Noinscritos.
                Control<RadioButton>(f, "radioButtonInscritos").Checked = true;
                GeneraReporte(f);
                Assert.Equal(new[] { "101A", "101B", "501A" }, Grupos(f));

                Control<RadioButton>(f, "radioButtonNoinscritos").Checked = true;
                GeneraReporte(f);
                Assert.Equal(new[] { "301A" }, Grupos(f));

                // By subject, a group outside the range adds nothing to its subject's totals.
                Elige(f, "comboBoxCicloEscolar", "ENERO - JUNIO 2017");
                // The radio is still on Noinscritos from the step above. So for ENERO - JUNIO
                // 2017, subject 101 counts 1 group with capacity 30 and 0 enrolled.
                Control<CheckBox>(f, "checkBoxPorMaterias").Checked = true;
                GeneraReporte(f);
                string[] materia101 = Filas(Control<DataGridView>(f, "dataGridViewPorMateria"))[0];
                Assert.Equal(new[] { "1", "30", "0" }, materia101.Skip(5).Take(3));
            }
        }

        [Fact]
        public void Filtros_SinCoincidenciasAvisaNoHayDatos()
        {
            using (FormListadoGposInsc_NoInsc f = AbreEnPeriodo())
            {
                // Career choices accept grouping entries: the postgraduate entry keeps only 501A,
                // and a single career keeps only its own groups.
                Elige(f, "comboBoxCarrera", "TODAS LAS CARRERAS DE POSGRADO");
                GeneraReporte(f);
                Assert.Equal(new[] { "501A" }, Grupos(f));
                Elige(f, "comboBoxCarrera", "INGENIERIA EN COMPUTACION");
                GeneraReporte(f);
                Assert.Equal(new[] { "101A", "101B" }, Grupos(f));

                // TECNICO brings group 110T1, which is absent from the default listing checked in
                // the first test.
                Elige(f, "comboBoxCarrera", "TECNICO");
                GeneraReporte(f);
                Assert.Equal(new[] { "110T1" }, Grupos(f));

                // The subject text filter combines with the career chosen before. With no match,
                // the no-data dialog appears and the listing grid is hidden.
                Control<TextBox>(f, "textBoxMateria").Text = "QUIMICA";
                GeneraReporte(f);
                Assert.Contains(Dialogos, d => d.Contains("No hay datos que mostrar"));
                Assert.False(Control<DataGridView>(f, "dataGridViewListadoGposInscritos").Visible);
            }
        }

        [Fact]
        public void PorMaterias_SumaLosGruposYConCiclosCompletosTomaElAnio()
        {
            using (FormListadoGposInsc_NoInsc f = AbreEnPeriodo())
            {
                Control<CheckBox>(f, "checkBoxPorMaterias").Checked = true;
                GeneraReporte(f);
                DataGridView g = Control<DataGridView>(f, "dataGridViewPorMateria");
                Assert.True(g.Visible);
                string[] materia101 = Filas(g)[0];
                // Subject 101 sums its two groups: 5 plus 3 enrolled gives 8, and 4 approved out
                // of 8 gives 50.0.
                Assert.Equal(new[] { "ICO", "1", "101", "ICO-101", "PROGRAMACION I", "2" }, materia101.Take(6));
                Assert.Equal(new[] { "8", "4", "3", "1", "0", "50.0" }, materia101.Skip(7).Take(6));

                // With full cycles ticked, the year 2015-2016 is used instead of the term. This
                // adds a third 101 group with 2 more enrolled, 10 in all, and the percentage drops
                // to 4 out of 10, 40.0.
                Control<CheckBox>(f, "checkBoxCiclosCompletos").Checked = true;
                Elige(f, "comboBoxCicloEscolarCompleto", "2015-2016");
                GeneraReporte(f);
                var filas = Filas(g);
                Assert.Equal(new[] { "101", "102", "301", "501" }, filas.Select(r => r[2]));
                Assert.Equal(new[] { "3", "10", "4", "3", "1", "0", "40.0" }, new[] { filas[0][5] }.Concat(filas[0].Skip(7).Take(6)));

                Control<CheckBox>(f, "checkBoxCiclosCompletos").Checked = false;
                // Unticking full cycles must bring the count back to the term's 2 groups.
                Bombea(100);
                GeneraReporte(f);
                Assert.Equal("2", Filas(g)[0][5]);
            }
        }

        [Fact]
        public void Orden_ElegidoCambiaElOrdenDeLosRenglones()
        {
            using (FormListadoGposInsc_NoInsc f = AbreEnPeriodo())
            {
                // Ordering by Profesor after buttonOrden1 puts 301A first and 101B last, unlike
                // the default order 101A, 101B, 301A, 501A.
                Elige(f, "comboBoxOrden1", "Profesor");
                Control<Button>(f, "buttonOrden1").PerformClick();
                GeneraReporte(f);
                Assert.Equal(new[] { "301A", "101A", "501A", "101B" }, Grupos(f));
            }
        }
    }
}
