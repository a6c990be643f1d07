/*
 * Holds the search side of a WinForms screen that lists groups and builds reports. While the user
 * types a subject or teacher, a timer queries matching options and shows them in a drop-down grid
 * under the box. Enter or a timer tick then gathers the search parameters and sort order into
 * g_parametros and calls generaReporte. Other handlers keep the report area, the exam-type combo
 * and the six sort positions in step with the radio buttons and check boxes. Helpers load RDLC
 * report templates from embedded resources and reshape timetable strings of rooms, hours and
 * capacities.
 */
using System;
using System.IO;
using System.Reflection;
using System.Reflection.Emit;
using System.Resources;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using CompactaHorario;
using Microsoft.Reporting.WinForms;
using System.Linq;
using MandarGridAExcel;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
        /// <summary>
        /// Reads the embedded resource "&lt;assembly name&gt;.&lt;nombre_reporte&gt;.rdlc" as text
        /// and returns it as a new UTF-8 MemoryStream positioned at 0, ready for a report viewer.
        /// If no resource has that name, GetManifestResourceStream returns null and the
        /// StreamReader constructor throws.
        /// </summary>
        private MemoryStream obtenReporteMS(string nombre_reporte)
        {
            Assembly asm = this.GetType().Assembly;
            Stream st = asm.GetManifestResourceStream(asm.GetName().Name + "." + nombre_reporte + ".rdlc");
            StreamReader sr = new StreamReader(st);

            string report = sr.ReadToEnd();
            sr.Close();
            byte[] byteArray = Encoding.UTF8.GetBytes(report);

            return new MemoryStream(byteArray);
        }
        /// <summary>
        /// Loads the same embedded RDLC text as obtenReporteMS, but first does plain text
        /// substitution of the placeholders so the report shows the faculty and cycle without
        /// report parameters. For example, desc_facultad "Ingeniería" replaces every
        /// "[descripcion_fac]" in the XML.
        /// </summary>
        private MemoryStream inyectaParametrosEnReporte(string nombre_reporte, string desc_facultad, string descripcion_ciclo)
        {
            Assembly asm = this.GetType().Assembly;
            Stream st = asm.GetManifestResourceStream(asm.GetName().Name + "." + nombre_reporte + ".rdlc");
            StreamReader sr = new StreamReader(st);

            string report = sr.ReadToEnd();
            sr.Close();

            // Replace is a literal text swap, so the values are inserted into the XML unescaped.
            report = report.Replace("[descripcion_fac]", desc_facultad).
                              Replace("[descripcion_ciclo]", descripcion_ciclo);

            byte[] byteArray = Encoding.UTF8.GetBytes(report);

            return new MemoryStream(byteArray);
        }
        /// <summary>
        /// Turns a group's line-separated hours and rooms into three line-separated columns: start
        /// times, end times and room capacities. Results are appended to whatever the ref strings
        /// already hold. Example: horas "7-9\r\n9-11", rooms "A1\r\nB2", cap_x_salon "A1~40⌂B2~30"
        /// gives start "7\r\n9", end "9\r\n11", capacity "40\r\n30".
        /// </summary>
        private void ajustaFormatoHorario( string cap_x_salon,
                                          string horas_tmp,
                                          string clave_salon_tmp,
                                          ref string hora_inicio_tmp,
                                          ref string hora_final_tmp,
                                          ref string capacidad_tmp)
        {
            // With no hours or no rooms the ref strings are left exactly as passed in.
            if (string.IsNullOrWhiteSpace(horas_tmp) || string.IsNullOrWhiteSpace(clave_salon_tmp)) return;
            // "\r\n" is first mapped to '~' so the value can be split on a single character; rooms
            // and hours are paired by line index.
            string[] clave_salon = clave_salon_tmp.Replace("\r\n","~").Split('~');
            string[] horas = horas_tmp.Replace("\r\n", "~").Split('~');

            for (int i = 0; i < horas.Length; i++)
            {
                // A blank hour line adds nothing, but i still advances, so the room for a later
                // hour is taken from its own line index.
                if (string.IsNullOrWhiteSpace(horas[i])) continue;
                string[] hora_tmp = horas[i].Split('-');
                // An hour without '-' keeps its whole text as the start and gets an empty end.
                string hora_in = hora_tmp.Length > 0 ? hora_tmp[0].Trim() : "";
                string hora_fin = hora_tmp.Length > 1 ? hora_tmp[1].Trim() : "";
                // If there are fewer room lines than hour lines, the room is empty and its
                // capacity comes back as "0".
                string clave_salon_char = i < clave_salon.Length ? clave_salon[i].Trim() : "";

                //Anade informacion de los salones y capacidades
                hora_inicio_tmp += hora_in + "~";
                hora_final_tmp += hora_fin + "~";

                string capacidad_salon = obtenCapacidadSalon(clave_salon_char, cap_x_salon);
                capacidad_tmp += capacidad_salon + "~";
            }

            // Removes the trailing '~' from the last entry, then turns the separators back into
            // line breaks so each value sits on its own line in the report cell.
            hora_inicio_tmp = hora_inicio_tmp.TrimEnd('~').Replace("~", "\r\n");
            hora_final_tmp = hora_final_tmp.TrimEnd('~').Replace("~", "\r\n");
            capacidad_tmp = capacidad_tmp.TrimEnd('~').Replace("~", "\r\n");
        }
        /// <summary>
        /// Looks up a room's capacity in a list of "room~capacity" pairs joined by '⌂'. The first
        /// pair whose trimmed key equals clave_salon exactly wins, and its capacity is returned
        /// untrimmed. "0" is returned when either input is blank or no key matches.
        /// </summary>
        private string obtenCapacidadSalon(string clave_salon, string cap_x_salon)
        {
            if (string.IsNullOrWhiteSpace(clave_salon) || string.IsNullOrWhiteSpace(cap_x_salon)) return "0";
            string[] cap_x_salon_parts = cap_x_salon.Split('⌂');

            for (int i = 0; i < cap_x_salon_parts.Length; i++)
            {
                string[] tmp = cap_x_salon_parts[i].Split('~');
                if (tmp.Length >= 2 && tmp[0].Trim() == clave_salon) return tmp[1];
            }

            return "0";
        }
        private string obtenTextoHorario(DataRow row, string columna)
        {
            // Gives "" for a missing row, a column the table lacks, or DBNull, so callers can test
            // emptiness with a single comparison.
            if (row == null || row.Table == null || !row.Table.Columns.Contains(columna) || row.IsNull(columna)) return "";
            return row[columna].ToString().Trim();
        }
        /// <summary>
        /// Splits on spaces and drops empty entries, so "LU  MI" yields two tokens. A null value
        /// yields an empty array instead of throwing.
        /// </summary>
        private string[] separaTokensHorario(string valor)
        {
            if (valor == null) return new string[0];
            return valor.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        }
        /// <summary>
        /// Accepts "start-end" when both sides parse as decimals after ':' is turned into '.' and
        /// the end is strictly later. "7:30-9:00" gives 7.30 and 9.00 and passes; "9-9" and "9"
        /// fail. Parsing uses the current culture's number format.
        /// </summary>
        private bool tieneFormatoHoraValido(string valor)
        {
            if (string.IsNullOrWhiteSpace(valor)) return false;
            string[] tmp = valor.Split('-');
            if (tmp.Length < 2) return false;

            decimal hora_inicio;
            decimal hora_final;

            if (!decimal.TryParse(tmp[0].Trim().Replace(':', '.'), out hora_inicio)) return false;
            if (!decimal.TryParse(tmp[1].Trim().Replace(':', '.'), out hora_final)) return false;

            return hora_final > hora_inicio;
        }
        /// <summary>
        /// True only when days, hours and rooms each split into the same nonzero number of
        /// space-separated tokens, and every hour token is a valid range. "LU MI", "7-9 9-11", "A1
        /// A2" passes; "LU", "7-9 9-11", "A1" fails on count.
        /// </summary>
        private bool horarioCompactable(string dias, string horas, string salones)
        {
            string[] dias_tmp = separaTokensHorario(dias);
            string[] horas_tmp = separaTokensHorario(horas);
            string[] salones_tmp = separaTokensHorario(salones);

            if (dias_tmp.Length == 0 || horas_tmp.Length == 0 || salones_tmp.Length == 0) return false;
            if (dias_tmp.Length != horas_tmp.Length || dias_tmp.Length != salones_tmp.Length) return false;

            for (int i = 0; i < dias_tmp.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(dias_tmp[i]) ||
                    string.IsNullOrWhiteSpace(salones_tmp[i]) ||
                    !tieneFormatoHoraValido(horas_tmp[i])) return false;
            }

            return true;
        }
        /// <summary>
        /// A row counts as having a schedule only if dias, hora_inicio, hora_final and clave_salon
        /// are all present, non-null and non-blank after trimming.
        /// </summary>
        private bool horarioValido(DataRow row)
        {
            string dias = obtenTextoHorario(row, "dias");
            string hora_inicio = obtenTextoHorario(row, "hora_inicio");
            string hora_final = obtenTextoHorario(row, "hora_final");
            string clave_salon = obtenTextoHorario(row, "clave_salon");

            if (dias == "" || hora_inicio == "" || hora_final == "" || clave_salon == "") return false;
            return true;
        }
        private void timerCargaConsultaEnReporte_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer a one-shot, so the report is refreshed once per
            // Start.
            timerCargaConsultaEnReporte.Stop();

            //SOLO CONFIGURAMOS EL REPORTVIEWER LA 1a VEZ
            if (!G_CONFIGURADO_reportViewerListadoGposInscritos)
            {
                // The flag is set before configuring, so display mode and zoom are applied only on
                // the first load and later loads keep whatever the user changed.
                G_CONFIGURADO_reportViewerListadoGposInscritos = true;

                reportViewerListadoGposInscritos.SetDisplayMode(DisplayMode.PrintLayout);
                reportViewerListadoGposInscritos.ZoomMode = ZoomMode.Percent;
                reportViewerListadoGposInscritos.ZoomPercent = 85;

            }

            // After the refresh the viewer is stretched to fill panelReportes and then made
            // visible.
            reportViewerListadoGposInscritos.RefreshReport();
            reportViewerListadoGposInscritos.Location = new Point(0, 0);
            reportViewerListadoGposInscritos.Size = new Size(panelReportes.Size.Width, panelReportes.Size.Height);
            reportViewerListadoGposInscritos.Visible = true;
        }
       
        /// <summary>
        /// Hides and empties each result view that is currently shown, so a new search or option
        /// never displays stale results. Views already hidden are left untouched.
        /// </summary>
        private void limpiaReporte()
        {
            if (reportViewerListadoGposInscritos.Visible)
            {
                reportViewerListadoGposInscritos.Visible = false;
                reportViewerListadoGposInscritos.Clear();
            }
            if (dataGridViewListadoGposInscritos.Visible)
            {
                limpiaGrids();
            }
            if (dataGridViewPorMateria.Visible)
            {
                dataGridViewPorMateria.Visible = false;
                dataGridViewPorMateria.Rows.Clear();
            }
            if (dataGridViewListaActas.Visible)
            {
                // The actas grid is only hidden, not emptied, and the Excel export button is
                // hidden with it.
                dataGridViewListaActas.Visible = false;
                buttonMandarAExcel.Visible = false;
            }
            if (reportViewerACTAS.Visible)
            {
                reportViewerACTAS.Visible = false;
                reportViewerACTAS.Clear();
            }
            if (reportViewerFaltanCalifs.Visible)
            {
                reportViewerFaltanCalifs.Visible = false;
                reportViewerFaltanCalifs.Clear();
            }
        }
        private void labelEncabezado_Enter(object sender, EventArgs e)
        {
            labelPeriodo.Focus();
        }
        /// <summary>
        /// Shows the wait image and hands the work to timerBuscaGrupos. Returning to the message
        /// loop first lets the image paint before the search runs.
        /// </summary>
        private void buscaGrupos()
        {
            dataGridViewOpcionesBusqueda.Visible = false;
            pictureBoxEspera.Visible = true;
            timerBuscaGrupos.Start();
        }
        private void textBoxMateria_Leave(object sender, EventArgs e)
        {
            if (!dataGridViewOpcionesBusqueda.Focused) dataGridViewOpcionesBusqueda.Visible = false;
        }
        /// <summary>
        /// Enter runs the search, Escape closes the suggestions, and Down moves focus to the first
        /// suggestion. Any other key schedules a suggestion query through timerDibujaBusqueda.
        /// </summary>
        private void textBoxMateria_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dataGridViewOpcionesBusqueda.Visible = false;
                buscaGrupos();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dataGridViewOpcionesBusqueda.Visible = false;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dataGridViewOpcionesBusqueda.Visible)
                {
                    if (dataGridViewOpcionesBusqueda.Rows.Count > 0)
                    {
                        dataGridViewOpcionesBusqueda.Rows[0].Selected = true;
                        dataGridViewOpcionesBusqueda.Focus();
                    }
                }
            }
            else
            {
                // KeyDown fires before the character reaches the box, so the query is done on the
                // timer tick, when Text already holds the new value; g_opcionBusqueda tells the
                // tick which box to read.
                timerDibujaBusqueda.Start();
                g_opcionBusqueda = OpcionBusqueda.Materia;
            }
        }
        /// <summary>
        /// Any edit of the subject drops the results shown for the previous search.
        /// </summary>
        private void textBoxMateria_TextChanged(object sender, EventArgs e)
        {
            limpiaReporte();
        }

        private void textBoxProfesor_Leave(object sender, EventArgs e)
        {
            if (!dataGridViewOpcionesBusqueda.Focused) dataGridViewOpcionesBusqueda.Visible = false;
        }
        /// <summary>
        /// Same key handling as the subject box, but marks the teacher box as the source of
        /// suggestions.
        /// </summary>
        private void textBoxProfesor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                dataGridViewOpcionesBusqueda.Visible = false;
                buscaGrupos();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dataGridViewOpcionesBusqueda.Visible = false;
            }
            else if (e.KeyCode == Keys.Down)
            {
                if (dataGridViewOpcionesBusqueda.Visible)
                {
                    if (dataGridViewOpcionesBusqueda.Rows.Count > 0)
                    {
                        dataGridViewOpcionesBusqueda.Rows[0].Selected = true;
                        dataGridViewOpcionesBusqueda.Focus();
                    }
                }
            }
            else
            {
                timerDibujaBusqueda.Start();
                g_opcionBusqueda = OpcionBusqueda.Profesor;
            }
        }

        private void timerDibujaBusqueda_Tick(object sender, EventArgs e)
        {
            timerDibujaBusqueda.Stop();
            dibujaBusqueda(g_opcionBusqueda);
        }
        /// <summary>
        /// Fills the suggestion grid from the subject or teacher table adapter, depending on
        /// opcion, and places it at a fixed position for that search type. Returns 0 when the box
        /// is blank, after hiding the grid, and 1 once a query has run, whether or not it found
        /// rows.
        /// </summary>
        private int dibujaBusqueda(OpcionBusqueda opcion)
        {
            DataTable tabla = new DataTable();
            if (opcion == OpcionBusqueda.Materia)
            {
                string cadena = textBoxMateria.Text.Trim();
                if (cadena == "")
                {
                    dataGridViewOpcionesBusqueda.Visible = false;
                    return 0;
                }
                tabla = opcionesMateriaTableAdapter.GetData(cadena);
                dataGridViewOpcionesBusqueda.Location = new Point(665, 222);
            }
            else
            {
                // Spaces in the teacher text become '%', so "perez juan" is sent as "perez%juan".
                string cadena = textBoxProfesor.Text.Trim().Replace(' ', '%');
                if (cadena == "")
                {
                    dataGridViewOpcionesBusqueda.Visible = false;
                    return 0;
                }
                tabla = opcionesProfesoresTableAdapter.GetData(cadena);
                dataGridViewOpcionesBusqueda.Location = new Point(238, 222);
            }
            // Each row is drawn 23 px high and the grid is capped at 15 rows: 4 matches give 92
            // px, 20 matches give 345 px and a scrollbar.
            if (tabla.Rows.Count > 0)
            {
                //Hacemos los cambios para nuevos resultados en la busqueda
                dataGridViewOpcionesBusqueda.Rows.Clear();

                //Sólo mostramos como máx 15 registros:
                if (tabla.Rows.Count < 15)
                    dataGridViewOpcionesBusqueda.Size = new Size(dataGridViewOpcionesBusqueda.Size.Width, tabla.Rows.Count * 23);
                else
                    dataGridViewOpcionesBusqueda.Size = new Size(dataGridViewOpcionesBusqueda.Size.Width, 345);


                try
                {
                    dataGridViewOpcionesBusqueda.Visible = true;
                }
                catch { }

                // Subjects show the materia column; teachers show both surnames and then the first
                // name, separated by spaces.
                for (int i = 0; i < tabla.Rows.Count; i++)
                {
                    string regs_a_mostrar = "";
                    if (opcion == OpcionBusqueda.Materia)
                        regs_a_mostrar = tabla.Rows[i]["materia"].ToString();
                    else
                        regs_a_mostrar = tabla.Rows[i]["apellido_paterno"].ToString() + " " + tabla.Rows[i]["apellido_materno"].ToString() + " " + tabla.Rows[i]["nombre"].ToString();
                    dataGridViewOpcionesBusqueda.Rows.Add();
                    dataGridViewOpcionesBusqueda.Rows[i].Cells[0].Value = regs_a_mostrar;
                }
            }
            else
                dataGridViewOpcionesBusqueda.Visible = false;
            return 1;
        }

        private void textBoxProfesor_TextChanged(object sender, EventArgs e)
        {
            limpiaReporte();
        }
        /// <summary>
        /// Copies the on-screen search into g_parametros. A typed teacher is resolved to the
        /// rpe_profesor of the first matching row; with no match the box is cleared and '%' is
        /// used. The subject is wrapped in '%' with spaces turned into '%', so "calculo
        /// diferencial" becomes "%calculo%diferencial%" and an empty box gives "%%".
        /// </summary>
        private void tomaParametrosBusqueda()
        {
            if (textBoxProfesor.Text.Trim() != "")
            {
                DataTable tabla = opcionesProfesoresTableAdapter.GetData(textBoxProfesor.Text.Trim().Replace(" ", "%"));
                if (tabla.Rows.Count > 0)
                    g_parametros.rpe_profesor = tabla.Rows[0]["rpe_profesor"].ToString();
                else
                {
                    g_parametros.rpe_profesor = "%";
                    // Clearing the box also fires textBoxProfesor_TextChanged, which clears the
                    // report area.
                    textBoxProfesor.Text = "";
                }
            }
            else
                g_parametros.rpe_profesor = "%";

            g_parametros.materia ="%"+ textBoxMateria.Text.Trim().Replace(" ", "%")+"%";

            // When the order panel is hidden, the orden fields keep the values from the previous
            // search.
            if (panelOrdenBusqueda.Visible)
            {
                tomaOrdenes(ref g_parametros.orden1,
                            ref g_parametros.orden2,
                            ref g_parametros.orden3,
                            ref g_parametros.orden4,
                            ref g_parametros.orden5,
                            ref g_parametros.orden6);
            }
        }
        /// <summary>
        /// Builds one ORDER BY fragment per sort position from the visible panels, joined by '~' so
        /// the split always gives six entries. Example: position 1 "Carrera" ASC, position 2
        /// "Materia" DES, positions 3-6 hidden gives "clave_carrera ASC ~materia DESC ~~~~", so
        /// orden1 and orden2 are filled and the other four are "".
        /// </summary>
        private void tomaOrdenes(ref string orden1,
                                  ref string orden2,
                                  ref string orden3,
                                  ref string orden4,
                                  ref string orden5,
                                  ref string orden6)
        {
            string c = "";
            for (int i = 1; i <= 6; i++)
            {
                Panel p = obtenPanelOrden(i);
                if (p.Visible)
                {
                    TextBox t = obtenTextOrden(i);
                    if (t.Text != "")
                    {
                        if (t.Text == "Carrera")
                            c += "clave_carrera *";
                        else if (t.Text == "Nivel")
                            c += "nivel *";
                        else if (t.Text == "Paquete")
                            c += "clave_paquete *";
                        else if (t.Text == "Materia")
                            c += "materia *";
                        else if (t.Text == "Grupo")
                            c += "clave_grupo *";
                        else if (t.Text == "Profesor")
                            c += "profesor_apellido_paterno * , profesor_apellido_materno * , profesor_nombre * ";

                        // Every '*' still in c is replaced, but earlier positions have already had
                        // theirs replaced, so only the current one changes. Any button text other
                        // than "ASC" means DESC.
                        Button b = obtenBotonOrden(i);
                        if (b.Text == "ASC")
                            c = c.Replace("*", "ASC ");
                        else
                            c = c.Replace("*", "DESC ");
                    }
                }
                // Five separators are added in all, even for hidden or blank positions, which
                // keeps the indexes 0 to 5 below in range.
                if (i < 6)
                    c += "~";
            }
            string[] parametros = c.Split('~');
            orden1 = parametros[0];
            orden2 = parametros[1];
            orden3 = parametros[2];
            orden4 = parametros[3];
            orden5 = parametros[4];
            orden6 = parametros[5];
        }
        /// <summary>
        /// Runs the search queued by buscaGrupos: parameters are refreshed into g_parametros first,
        /// then generaReporte runs, then the wait image is hidden.
        /// </summary>
        private void timerBuscaGrupos_Tick(object sender, EventArgs e)
        {
            timerBuscaGrupos.Stop();

            tomaParametrosBusqueda();
            generaReporte();
            pictureBoxEspera.Visible = false;
        }
        private void dataGridViewOpcionesBusqueda_SelectionChanged(object sender, EventArgs e)
        {
            // Only a row the user moves to in the list is copied: the grid also selects a row by
            // itself while the suggestions are being added, before the row has its text.
            if (dataGridViewOpcionesBusqueda.Focused)
            {
                if (g_opcionBusqueda == OpcionBusqueda.Materia)
                {
                    if (dataGridViewOpcionesBusqueda.SelectedRows.Count > 0)
                    {
                        textBoxMateria.Text = dataGridViewOpcionesBusqueda.Rows[dataGridViewOpcionesBusqueda.SelectedRows[0].Index].Cells[0].Value.ToString();
                    }
                }
                else
                {
                    if (dataGridViewOpcionesBusqueda.SelectedRows.Count > 0)
                    {
                        textBoxProfesor.Text = dataGridViewOpcionesBusqueda.Rows[dataGridViewOpcionesBusqueda.SelectedRows[0].Index].Cells[0].Value.ToString();
                    }
                }
            }
        }
        /// <summary>
        /// On entering the suggestion list, the selected suggestion is copied at once into the box
        /// being searched. That write fires the box's TextChanged, which clears the report area.
        /// </summary>
        private void dataGridViewOpcionesBusqueda_Enter(object sender, EventArgs e)
        {
            renglonSeleccionado(true);
            if (g_opcionBusqueda == OpcionBusqueda.Materia)
            {
                if (dataGridViewOpcionesBusqueda.SelectedRows.Count > 0)
                {
                    textBoxMateria.Text = dataGridViewOpcionesBusqueda.Rows[dataGridViewOpcionesBusqueda.SelectedRows[0].Index].Cells[0].Value.ToString();
                }
            }
            else
            {
                if (dataGridViewOpcionesBusqueda.SelectedRows.Count > 0)
                {
                    textBoxProfesor.Text = dataGridViewOpcionesBusqueda.Rows[dataGridViewOpcionesBusqueda.SelectedRows[0].Index].Cells[0].Value.ToString();
                }
            }
        }
        private void dataGridViewOpcionesBusqueda_Leave(object sender, EventArgs e)
        {
            renglonSeleccionado(false);
        }
        /// <summary>
        /// Up on the first suggestion and Enter both return focus to the box that owns the list and
        /// close it; Escape only closes it. Enter does not start the search here.
        /// </summary>
        private void dataGridViewOpcionesBusqueda_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up)
            {
                if (dataGridViewOpcionesBusqueda.SelectedRows.Count > 0)
                {
                    if (dataGridViewOpcionesBusqueda.SelectedRows[0].Index == 0)
                    {
                        if (g_opcionBusqueda == OpcionBusqueda.Materia) textBoxMateria.Focus(); else textBoxProfesor.Focus();
                        dataGridViewOpcionesBusqueda.Visible = false;
                    }
                }
            }
            else if (e.KeyCode == Keys.Enter)
            {
                if (g_opcionBusqueda == OpcionBusqueda.Materia) textBoxMateria.Focus(); else textBoxProfesor.Focus();
                dataGridViewOpcionesBusqueda.Visible = false;
            }
            else if (e.KeyCode == Keys.Escape)
            {
                dataGridViewOpcionesBusqueda.Visible = false;
            }
        }
        /// <summary>
        /// A click copies the clicked suggestion into the matching box and closes the list.
        /// </summary>
        private void dataGridViewOpcionesBusqueda_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (g_opcionBusqueda == OpcionBusqueda.Materia)
            {
                textBoxMateria.Text = dataGridViewOpcionesBusqueda.Rows[e.RowIndex].Cells[0].Value.ToString();
            }
            else
            {
                textBoxProfesor.Text = dataGridViewOpcionesBusqueda.Rows[e.RowIndex].Cells[0].Value.ToString();
            }
            dataGridViewOpcionesBusqueda.Visible = false;
        }

        /// <summary>
        /// Runs on both check and uncheck. The filter panel is shown exactly while this option is
        /// off, and the order panel is hidden when it turns on.
        /// </summary>
        private void radioButtonProfsFaltanEntregarCalifs_CheckedChanged(object sender, EventArgs e)
        {
            limpiaReporte();
            muestraPeriodoYTipoExamen();
            if (radioButtonProfsFaltanEntregarCalifs.Checked)
                panelOrdenBusqueda.Visible = false;
            panelFiltros.Visible = !radioButtonProfsFaltanEntregarCalifs.Checked;
        }
        /// <summary>
        /// Also runs on check and uncheck. It resets the period and exam-type controls, and hides
        /// the order panel only when this option turns on.
        /// </summary>
        private void radioButtonListasNumerosActasPorGrupos_CheckedChanged(object sender, EventArgs e)
        {
            limpiaReporte();
            muestraPeriodoYTipoExamen();
            if(radioButtonListasNumerosActasPorGrupos.Checked)
                panelOrdenBusqueda.Visible = false;
        }
        /// <summary>
        /// Moves the period panel to the top. Only when the cycle panel is hidden, it shows both
        /// check boxes unchecked and hides the exam-type controls. "Ciclos completos" stays
        /// disabled until "por materias" is checked.
        /// </summary>
        private void muestraSoloPeriodo_o_Ciclos()
        {
            panelPeriodo.Location = new Point(4,13);
            if (!panelCiclo.Visible)
            {
                checkBoxPorMaterias.Checked = false;
                checkBoxPorMaterias.Location = new Point(4,48);
                checkBoxPorMaterias.Visible = true;

                checkBoxCiclosCompletos.Checked = false;
                checkBoxCiclosCompletos.Enabled = false;
                checkBoxCiclosCompletos.Location = new Point(196, 48);
                checkBoxCiclosCompletos.Visible = true;

                labelTipoDeExamen.Visible = false;
                textBoxTipoDeExamen.Visible = false;
                comboBoxTipoDeExamen.Visible = false;
            }
        }
        /// <summary>
        /// Shows the period and exam-type controls in place of the check boxes and cycle panel. It
        /// refills the exam-type list for whichever radio button is checked and leaves the list as
        /// is when neither is checked.
        /// </summary>
        private void muestraPeriodoYTipoExamen()
        {
            checkBoxPorMaterias.Visible = false; checkBoxPorMaterias.Checked = false;
            checkBoxCiclosCompletos.Visible = false; checkBoxCiclosCompletos.Checked = false; checkBoxCiclosCompletos.Enabled = false;
            panelCiclo.Visible = false; panelPeriodo.Visible = true;
            panelPeriodo.Location = new Point(4, 7);

            labelTipoDeExamen.Location = new Point(7, 43);
            textBoxTipoDeExamen.Location = new Point(134, 39);

            // The combo sits at the same point as textBoxTipoDeExamen; the text box mirrors the
            // combo's text and redirects focus to it.
            comboBoxTipoDeExamen.Location = new Point(134, 39);
            if (radioButtonProfsFaltanEntregarCalifs.Checked)
            {
                comboBoxTipoDeExamen.Items.Clear();
                comboBoxTipoDeExamen.Items.Add("ORDINARIO");
                comboBoxTipoDeExamen.Items.Add("EXTRAORDINARIO");
                comboBoxTipoDeExamen.Items.Add("TÍTULO");
                comboBoxTipoDeExamen.Items.Add("REGULARIZACIÓN");
                // Partial exams are added after the four fixed types; with PARCIALES_X_MATERIA = 2
                // the list ends in "PARCIAL 1" and "PARCIAL 2".
                if (PARCIALES_X_MATERIA > 0)
                {
                    for (int i = 0; i < PARCIALES_X_MATERIA; i++)
                        comboBoxTipoDeExamen.Items.Add("PARCIAL " + (i + 1).ToString());
                }

                // Selecting index 0 fires SelectedIndexChanged, which is what fills
                // textBoxTipoDeExamen with the first type.
                comboBoxTipoDeExamen.SelectedIndex = 0;
            }
            else if (radioButtonListasNumerosActasPorGrupos.Checked)
            {
                comboBoxTipoDeExamen.Items.Clear();
                comboBoxTipoDeExamen.Items.Add("TODOS");
                comboBoxTipoDeExamen.Items.Add("ORDINARIO");
                comboBoxTipoDeExamen.Items.Add("EXTRAORDINARIO");
                comboBoxTipoDeExamen.Items.Add("TÍTULO");
                comboBoxTipoDeExamen.Items.Add("REGULARIZACIÓN");
                comboBoxTipoDeExamen.SelectedIndex = 0;
            }

            labelTipoDeExamen.Visible = true;
            textBoxTipoDeExamen.Visible = true;
            comboBoxTipoDeExamen.Visible = true;
        }
        private void textBoxTipoDeExamen_Enter(object sender, EventArgs e)
        {
            comboBoxTipoDeExamen.Focus();
        }
        /// <summary>
        /// The mirrored text box is not written here; timerTipoExamen copies the combo's text on
        /// its next tick.
        /// </summary>
        private void comboBoxTipoDeExamen_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerTipoExamen.Start();
        }
        private void timerTipoExamen_Tick(object sender, EventArgs e)
        {
            timerTipoExamen.Stop();
            textBoxTipoDeExamen.Text = comboBoxTipoDeExamen.Text;
        }
        /// <summary>
        /// Entering this box sends focus to labelPeriodo, so the value cannot be edited by
        /// keyboard.
        /// </summary>
        private void textBoxArea_Enter(object sender, EventArgs e)
        {
            labelPeriodo.Focus();
        }
        private void textBoxDepartamento_Enter(object sender, EventArgs e)
        {
            labelPeriodo.Focus();
        }

        /// <summary>
        /// A right click on a data row opens FormCopiarInfo; if it returns Yes, the selected cells
        /// are copied to the clipboard as tab-separated lines. Example: selected cells "a","b" in
        /// one row and "c" in the next give "a\tb\r\nc". Rows with no selected cell are skipped.
        /// </summary>
        private void dataGridViewListadoGposInscritos_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (e.RowIndex < 0) return;

                FormCopiarInfo newForm = new FormCopiarInfo();
                newForm.ShowDialog();

                if (newForm.DialogResult == DialogResult.Yes)
                {
                    Clipboard.Clear();
                    string cadena = "";
                    for (int i = 0; i < dataGridViewListadoGposInscritos.Rows.Count; i++)
                    {
                        string cadena_aux = "";
                        for (int j = 0; j < dataGridViewListadoGposInscritos.Columns.Count; j++)
                        {
                            if (dataGridViewListadoGposInscritos.Rows[i].Cells[j].Selected)
                            {
                                string valor = dataGridViewListadoGposInscritos.Rows[i].Cells[j].Value.ToString();
                                // An empty value becomes a space so that the Trim('\t') below
                                // cannot strip the separator of an empty cell at either end of the
                                // line.
                                if (valor == "") valor=" ";
                                cadena_aux += valor + "\t";
                            }
                        }
                        cadena_aux = cadena_aux.Trim('\t');
                        if (cadena_aux != "") cadena += cadena_aux + "\r\n";
                    }
                    // Removes the final line break. If nothing was selected, "\r\n" is used
                    // because Clipboard.SetText rejects an empty string.
                    cadena = cadena.Trim('\n').Trim('\r');
                    if (cadena == "") cadena = "\r\n";
                    Clipboard.SetText(cadena);
                }
                newForm.Dispose();
                newForm = null;
            }
        }

        /// <summary>
        /// Switches the sort criteria between the per-subject set (three: Carrera, Nivel, Materia)
        /// and the full set of six. N_CRITERIOS_ORDEN limits how many entries of the shared
        /// CRITERIOS array the order combos use. "Ciclos completos" is unchecked either way and
        /// enabled only in per-subject mode.
        /// </summary>
        private void checkBoxPorMaterias_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxPorMaterias.Checked)
            {
                POR_MATERIA = true;
                N_CRITERIOS_ORDEN = 3;
                CRITERIOS[0] = "Carrera";
                CRITERIOS[1] = "Nivel";
                CRITERIOS[2] = "Materia";
                CRITERIOS[3] = "";
                CRITERIOS[4] = "";
                CRITERIOS[5] = "";
                inicializaOrdenes();
                checkBoxCiclosCompletos.Checked = false;
                checkBoxCiclosCompletos.Enabled = true;
            }
            else
            {
                POR_MATERIA = false;
                N_CRITERIOS_ORDEN = 6;
                CRITERIOS[0] = "Carrera";
                CRITERIOS[1] = "Nivel";
                CRITERIOS[2] = "Paquete";
                CRITERIOS[3] = "Materia";
                CRITERIOS[4] = "Grupo";
                CRITERIOS[5] = "Profesor";
                inicializaOrdenes();
                checkBoxCiclosCompletos.Enabled = false;
                checkBoxCiclosCompletos.Checked = false;
            }
            rellenaOrdenes(2);
        }

        private void buttonMandarAExcel_Click(object sender, EventArgs e)
        {
            MandarGridAExcel.FormMandarAExcel newForm = new FormMandarAExcel();

            decimal SELEC_TIPO = comboBoxTipoDeExamen.SelectedIndex;
            string titulo = SELEC_TIPO == 0 ? "Número de Actas de Examenes Ordinarios, Extraordinarios y a Título de Suficiencia" :
                            SELEC_TIPO == 1 ? "Número de Actas de Examenes Ordinarios" :
                            SELEC_TIPO == 2 ? "Número de Actas de Examenes Extraordinarios" :
                            SELEC_TIPO == 3 ? "Número de Actas de Examenes a Título de Suficiencia" :
                            SELEC_TIPO == 4 ? "Número de Actas de Examenes a Regularización y Derecho de Pasantía" : "";

            newForm.ExportarDatosExcel(dataGridViewListaActas, titulo, null);
        }

        /// <summary>
        /// Each order combo mirrors its choice into its text box and refills the next position only
        /// when the current criteria set has enough entries for it.
        /// </summary>
        private void comboBoxOrden1_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden1.Text = comboBoxOrden1.Text;
            if (N_CRITERIOS_ORDEN >= 2)
                rellenaOrdenes(2);
        }

        /// <summary>
        /// Only "ASC" and "DES" are toggled here; tomaOrdenes turns "DES" into DESC.
        /// </summary>
        private void buttonOrden1_Click(object sender, EventArgs e)
        {
            if (buttonOrden1.Text == "ASC")
                buttonOrden1.Text = "DES";
            else
                buttonOrden1.Text = "ASC";
        }

        private void textBoxOrden1_Enter(object sender, EventArgs e)
        {
            panelOrden1.Focus();
        }

        private void comboBoxOrden2_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden2.Text = comboBoxOrden2.Text;
            if (N_CRITERIOS_ORDEN >= 3)
                rellenaOrdenes(3);
        }

        private void buttonOrden2_Click(object sender, EventArgs e)
        {
            if (buttonOrden2.Text == "ASC")
                buttonOrden2.Text = "DES";
            else
                buttonOrden2.Text = "ASC";
        }

        private void textBoxOrden2_Enter(object sender, EventArgs e)
        {
            panelOrden2.Focus();
        }

        private void comboBoxOrden3_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden3.Text = comboBoxOrden3.Text;
            // Position 3 refills the next one only with all six criteria, so in per-subject mode,
            // with three criteria, the chain stops after position 3.
            if (N_CRITERIOS_ORDEN >= 6)
                rellenaOrdenes(4);
        }

        private void buttonOrden3_Click(object sender, EventArgs e)
        {
            if (buttonOrden3.Text == "ASC")
                buttonOrden3.Text = "DES";
            else
                buttonOrden3.Text = "ASC";
        }

        private void textBoxOrden3_Enter(object sender, EventArgs e)
        {
            panelOrden3.Focus();
        }

        private void comboBoxOrden4_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxOrden4.Text = comboBoxOrden4.Text;
            if (N_CRITERIOS_ORDEN >= 5)
                rellenaOrdenes(5);
        }

        private void buttonOrden4_Click(object sender, EventArgs e)
        {
            if (buttonOrden4.Text == "ASC")
                buttonOrden4.Text = "DES";
            else
                buttonOrden4.Text = "ASC";
        }

        private void textBoxOrden4_Enter(object sender, EventArgs e)
        {
            panelOrden4.Focus();
        }

        private void buttonOrden_Click(object sender, EventArgs e)
        {
            inicializaOrdenes();
        }
        /// <summary>
        /// Resets sort position 1 to ascending and visible, lists the first N_CRITERIOS_ORDEN
        /// criteria in its combo, and defaults it to CRITERIOS[0]. In per-subject mode that means
        /// Carrera, Nivel and Materia, with Carrera preselected. Later positions are then refilled
        /// starting from position 2.
        /// </summary>
        private void inicializaOrdenes()
        {
            textBoxOrden1.Text = ""; buttonOrden1.Text = "ASC"; panelOrden1.Visible = true;
            comboBoxOrden1.Items.Clear();
            if (N_CRITERIOS_ORDEN >= 1) comboBoxOrden1.Items.Add(CRITERIOS[0]);
            if (N_CRITERIOS_ORDEN >= 2) comboBoxOrden1.Items.Add(CRITERIOS[1]);
            if (N_CRITERIOS_ORDEN >= 3) comboBoxOrden1.Items.Add(CRITERIOS[2]);
            if (N_CRITERIOS_ORDEN >= 4) comboBoxOrden1.Items.Add(CRITERIOS[3]);
            if (N_CRITERIOS_ORDEN >= 5) comboBoxOrden1.Items.Add(CRITERIOS[4]);
            if (N_CRITERIOS_ORDEN >= 6) comboBoxOrden1.Items.Add(CRITERIOS[5]);
            textBoxOrden1.Text = CRITERIOS[0];
            rellenaOrdenes(2);
        }
    }

}
