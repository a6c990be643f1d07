/*
 * Manages a panel of up to six sort-criterion rows, each made of a combo box, a read-only-style
 * text box, an ASC/DES button and a panel, and it also handles some report and grid UI events.
 * When row n is refilled, its combo lists only the criteria not already picked in rows 1 to n-1,
 * and every row after n is hidden and cleared. Choosing a criterion copies it into the row's text
 * box, and the text boxes are the state the next refill reads. estableceOrdenGrupos later joins
 * the orden1..orden6 parameter values into one string.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using System.Data.Sql;
using System.Data.SqlClient;

using Microsoft.Reporting.WinForms;
using MandarGridAExcel;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
        /*_____________________________________________*/

        private void rellenaOrdenes(int n)
        {
            // The selections of earlier rows are packed as "~name~" tokens, so Contains("~X~")
            // only matches a whole criterion name; with rows 1 and 2 holding A and B, l is
            // "~A~~B~", and A and B are left out of row n. For n = 1 the loop never runs and every
            // criterion is offered.
            String l = "";
            for (int ii = 1; ii < n; ii++) { l += "~" + obtenTextOrden(ii).Text + "~"; }

            ComboBox combos = obtenComboOrden(n);
            TextBox text = obtenTextOrden(n);
            Button boton = obtenBotonOrden(n);
            Panel panel = obtenPanelOrden(n);

            combos.Items.Clear();
            // Only the first N_CRITERIOS_ORDEN entries of CRITERIOS are considered, and at most
            // six of them, one check per index.
            if (N_CRITERIOS_ORDEN >= 1) { if (!l.Contains("~" + CRITERIOS[0] + "~")) combos.Items.Add(CRITERIOS[0]); }
            if (N_CRITERIOS_ORDEN >= 2) { if (!l.Contains("~" + CRITERIOS[1] + "~")) combos.Items.Add(CRITERIOS[1]); }
            if (N_CRITERIOS_ORDEN >= 3) { if (!l.Contains("~" + CRITERIOS[2] + "~")) combos.Items.Add(CRITERIOS[2]); }
            if (N_CRITERIOS_ORDEN >= 4) { if (!l.Contains("~" + CRITERIOS[3] + "~")) combos.Items.Add(CRITERIOS[3]); }
            if (N_CRITERIOS_ORDEN >= 5) { if (!l.Contains("~" + CRITERIOS[4] + "~")) combos.Items.Add(CRITERIOS[4]); }
            if (N_CRITERIOS_ORDEN >= 6) { if (!l.Contains("~" + CRITERIOS[5] + "~")) combos.Items.Add(CRITERIOS[5]); }

            // Row n starts empty and ascending and becomes visible, even when it is already
            // showing a choice.
            text.Text = "";
            boton.Text = "ASC";
            panel.Visible = true;

            // Later rows are hidden and wiped so that choices made against an older set of earlier
            // rows cannot survive; when n is 6 this loop does not run.
            for (int ii = n + 1; ii <= 6; ii++)
            {
                combos = obtenComboOrden(ii);
                text = obtenTextOrden(ii);
                boton = obtenBotonOrden(ii);
                panel = obtenPanelOrden(ii);

                panel.Visible = false;

                combos.Items.Clear();
                text.Text = "";
                boton.Text = "ASC";
            }
        }

        /*_____________________________________________*/

        private TextBox obtenTextOrden(int n)
        {
            // Any n other than 1 to 5, including 0 or 7, falls through to row 6; the three sibling
            // lookups below follow the same rule.
            if (n == 1) return textBoxOrden1;
            else if (n == 2) return textBoxOrden2;
            else if (n == 3) return textBoxOrden3;
            else if (n == 4) return textBoxOrden4;
            else if (n == 5) return textBoxOrden5;
            else return textBoxOrden6;
        }

        /*_____________________________________________*/

        private ComboBox obtenComboOrden(int n)
        {
            if (n == 1) return comboBoxOrden1;
            else if (n == 2) return comboBoxOrden2;
            else if (n == 3) return comboBoxOrden3;
            else if (n == 4) return comboBoxOrden4;
            else if (n == 5) return comboBoxOrden5;
            else return comboBoxOrden6;
        }

        /*_____________________________________________*/

        private Button obtenBotonOrden(int n)
        {
            if (n == 1) return buttonOrden1;
            else if (n == 2) return buttonOrden2;
            else if (n == 3) return buttonOrden3;
            else if (n == 4) return buttonOrden4;
            else if (n == 5) return buttonOrden5;
            else return buttonOrden6;
        }

        /*_____________________________________________*/

        private Panel obtenPanelOrden(int n)
        {
            if (n == 1) return panelOrden1;
            else if (n == 2) return panelOrden2;
            else if (n == 3) return panelOrden3;
            else if (n == 4) return panelOrden4;
            else if (n == 5) return panelOrden5;
            else return panelOrden6;
        }

        /*_____________________________________________*/

        private String estableceOrdenGrupos()
        {
            // Each non-empty criterion is followed by ", ", so the result keeps a trailing
            // separator; with orden1 = A and orden3 = B it is "A, B, ", and it is "" when all six
            // are empty.
            String sOrden = "";
            if (g_parametros.orden1 != "") sOrden += g_parametros.orden1 + ", ";
            if (g_parametros.orden2 != "") sOrden += g_parametros.orden2 + ", ";
            if (g_parametros.orden3 != "") sOrden += g_parametros.orden3 + ", ";
            if (g_parametros.orden4 != "") sOrden += g_parametros.orden4 + ", ";
            if (g_parametros.orden5 != "") sOrden += g_parametros.orden5 + ", ";
            if (g_parametros.orden6 != "") sOrden += g_parametros.orden6 + ", ";

            return sOrden;
        }

        /*_____________________________________________*/

        private void textBoxOrden5_Enter(object sender, EventArgs e)
        {
            // Focus is sent to the row's panel so the text box cannot be typed into, and its text
            // only comes from the combo.
            panelOrden5.Focus();
        }

        /*_____________________________________________*/

        private void comboBoxOrden5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The text box is what rellenaOrdenes reads for exclusions, so it must be set before
            // row 6 is refilled.
            textBoxOrden5.Text = comboBoxOrden5.Text;

            if (N_CRITERIOS_ORDEN >= 6) rellenaOrdenes(6);
        }

        /*_____________________________________________*/

        private void buttonOrden5_Click(object sender, EventArgs e)
        {
            // The text switches between ASC and DES; any other text becomes ASC.
            if (buttonOrden5.Text == "ASC") buttonOrden5.Text = "DES";
            else buttonOrden5.Text = "ASC";
        }

        /*_____________________________________________*/

        private void textBoxOrden6_Enter(object sender, EventArgs e)
        {
            panelOrden6.Focus();
        }

        /*_____________________________________________*/

        private void comboBoxOrden6_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Row 6 is the last row, so no later row is refilled.
            textBoxOrden6.Text = comboBoxOrden6.Text;
        }

        /*_____________________________________________*/

        private void buttonOrden6_Click(object sender, EventArgs e)
        {
            if (buttonOrden6.Text == "ASC") buttonOrden6.Text = "DES";
            else buttonOrden6.Text = "ASC";
        }

        /*_____________________________________________*/    

        private void timerConfiguraReportesNumerosActas_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each Start produces a single tick.
            timerConfiguraReportesNumerosActas.Stop();

            // The flag keeps the viewer setup to a single run even if the timer is started again.
            if (!G_CONFIGURADO_reportViewerACTAS)
            {
                G_CONFIGURADO_reportViewerACTAS = true;

                reportViewerACTAS.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewerACTAS.ZoomMode = ZoomMode.PageWidth;
                reportViewerACTAS.ZoomPercent = 85;

                reportViewerACTAS.Location = new System.Drawing.Point(0, 0);
                // The viewer takes the panel's size at the moment of this tick.
                reportViewerACTAS.Size = new System.Drawing.Size(panelReportes.Size.Width, panelReportes.Size.Height);
            }
        }
        /*_____________________________________________*/

        private void checkBoxCiclosCompletos_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one of the period and cycle panels is visible at a time, and the parameters
            // are taken again from the combo that becomes visible.
            if (checkBoxCiclosCompletos.Checked)
            {
                panelPeriodo.Visible = false;
                panelCiclo.Visible = true;
                // The parameter refresh is deferred to a timer instead of being done inside this
                // event.
                timerActualizaCicloEscolarCompleto.Start();
            }
            else
            {
                panelPeriodo.Visible = true;
                panelCiclo.Visible = false;
                timerActualizaCicloEscolar.Start();
            }
        }

        /*_____________________________________________*/

        private void dataGridViewPorMateria_VisibleChanged(object sender, EventArgs e)
        {
            // The totals button follows whichever of the two grids changed visibility most
            // recently.
            buttonTotalesPorCarrera.Visible = dataGridViewPorMateria.Visible;
        }

        /*_____________________________________________*/

        private void dataGridViewListadoGposInscritos_VisibleChanged(object sender, EventArgs e)
        {
            buttonTotalesPorCarrera.Visible = dataGridViewListadoGposInscritos.Visible;
        }

        /*_____________________________________________*/

        private void buttonTotalesPorCarrera_Click(object sender, EventArgs e)
        {
            FormTotalesPorCarrera totales = null;

            // The inscribed-groups grid wins when it is visible; otherwise the per-subject grid is
            // passed with mode 2.
            if (dataGridViewListadoGposInscritos.Visible) totales = new FormTotalesPorCarrera(dataGridViewListadoGposInscritos, 1);
            else totales = new FormTotalesPorCarrera(dataGridViewPorMateria, 2);

            // A form shown with ShowDialog is not disposed when it closes, so it is disposed
            // explicitly after the modal call returns.
            totales.ShowDialog();
            totales.Dispose();
            totales = null;
        }

        /*_____________________________________________*/
        
        private void buttonMandarAExcel_Enter(object sender, EventArgs e)
        {
            // Focus is redirected to label5 when this button is entered.
            label5.Focus();
        }

        /*_____________________________________________*/

        private void buttonTotalesPorCarrera_Enter(object sender, EventArgs e)
        {
            label5.Focus();
        }

        /*_____________________________________________*/

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is released only on an explicit dispose, before
            // the base form cleans up.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /*_____________________________________________*/
    }
}
