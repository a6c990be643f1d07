/*
 * Builds one of three reports, chosen by the checked radio button: groups still missing grades, a
 * numbered list of exam actas per group, or the default listing of enrolled groups with pass
 * counts, shown either per group or summed per materia when POR_MATERIA is set.
 * MODO_DE_MOSTRAR_EL_REPORTE picks the output. "GRID" fills a DataGridView sized to panelReportes.
 * "IMPRESO" sends rows through listaTotalesGruposInscritosImpresoTableAdapter.Agrega, reads them
 * back with GetData and binds them, with dtLOGO, to a ReportViewer loaded from obtenReporteMS. The
 * SQL is built here, with an ORDER BY prefix from estableceOrdenGrupos, and every filter is bound
 * from g_parametros by agregaParametrosConsulta. Both the acta list and the grouped listing merge
 * consecutive rows, so the sort order decides which rows are combined.
 */
using System;
using System.Data;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Linq;
using System.Drawing.Printing;
using CompactaHorario;

using ListadoGposInsc_NoInsc.escolarDataSetTableAdapters;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
    /// <summary>
    /// Reads the form's controls and g_parametros and writes into grids, the staging table adapter
    /// and report viewers. It returns nothing, so its results are only these visible controls. The
    /// checks run in order: the missing-grades radio button first, then the acta list, and any
    /// other selection falls through to the enrolled-groups listing.
    /// </summary>
    private void generaReporte()
    {
        if (radioButtonProfsFaltanEntregarCalifs.Checked)
        {
            if (MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
            {
                // The flag is set before the viewer is configured, so display mode, zoom and
                // bounds are applied only on the first printed run and not reset on later runs.
                if (!G_CONFIGURADO_reportViewerFaltanCalifs)
                {
                    G_CONFIGURADO_reportViewerFaltanCalifs = true;
                    reportViewerFaltanCalifs.SetDisplayMode(DisplayMode.PrintLayout);
                    reportViewerFaltanCalifs.ZoomMode = ZoomMode.PageWidth;
                    reportViewerFaltanCalifs.ZoomPercent = 85;
                    reportViewerFaltanCalifs.Location = new Point(0, 0);
                    // The viewer takes the whole panel, matching how the grids are placed in the
                    // other branches.
                    reportViewerFaltanCalifs.Size = new Size(panelReportes.Size.Width, panelReportes.Size.Height);
                }

                // The printed missing-grades report is produced entirely by
                // ReporteFaltanMateriasImpreso, so only the one-time viewer setup above is done
                // here.
                ReporteFaltanMateriasImpreso();
            }
            else if (MODO_DE_MOSTRAR_EL_REPORTE == "GRID")
            {
                // Grids are reset and this grid's rows cleared before refilling, so a second run
                // does not append to the first run's rows.
                limpiaGrids();
                dataGridViewGruposFaltanCalificaciones.Rows.Clear();
                dataGridViewGruposFaltanCalificaciones.Location = new Point(0, 0);
                dataGridViewGruposFaltanCalificaciones.Size = new Size(panelReportes.Size.Width, panelReportes.Size.Height);

                dataGridViewGruposFaltanCalificaciones.Visible = true;

                // Each row of this table is expected to carry clave_materia, clave_habitat,
                // clave_grupo, nombre_materia, rpe_profesor, nombre_profesor and desc_tipo_examen,
                // which are read below.
                DataTable t_pendientes = obtenInfo_PA();

                for (int i=0; i<t_pendientes.Rows.Count;i++)
                {
                    // One query per pending row checks whether its materia passes the current
                    // carrera, grade, area and department filters, and only rows that return
                    // something are shown. Convert.ToInt32 throws if clave_materia is not numeric
                    // text.
                    DataTable es_busqueda = esMateriaBuscadaTableAdapter.GetData(Convert.ToInt32(t_pendientes.Rows[i]["clave_materia"].ToString()),g_parametros.carrera,g_parametros.gradoL,g_parametros.gradoE,g_parametros.gradoM,g_parametros.gradoD, g_parametros.clave_area,g_parametros.clave_departamento);
                    if (es_busqueda.Rows.Count > 0)
                    {
                        DataGridViewRow fila = new DataGridViewRow();
                        fila.Height = 40;
                        // After Add, the new row is the last one, so its index is Count - 1. Cells
                        // are then written by position, so the grid's column order must match
                        // cells 0 to 6.
                        dataGridViewGruposFaltanCalificaciones.Rows.Add(fila);
                        int n_rows = dataGridViewGruposFaltanCalificaciones.Rows.Count - 1;
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[0].Value = TextoPendientes(t_pendientes.Rows[i]);
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[1].Value = t_pendientes.Rows[i]["clave_habitat"].ToString();
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[2].Value = t_pendientes.Rows[i]["clave_grupo"].ToString();
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[3].Value = t_pendientes.Rows[i]["nombre_materia"].ToString();
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[4].Value = t_pendientes.Rows[i]["rpe_profesor"].ToString();
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[5].Value = t_pendientes.Rows[i]["nombre_profesor"].ToString();
                        dataGridViewGruposFaltanCalificaciones.Rows[n_rows].Cells[6].Value = t_pendientes.Rows[i]["desc_tipo_examen"].ToString();
                    }
                }

            }
            
        }
        else if (radioButtonListasNumerosActasPorGrupos.Checked)
        {
            // The combo index is used as the exam-type key. The branches below treat 0 as all
            // types, 1 to 3 as ordinario, extraordinario and título, and 4 as regularización. With
            // nothing selected the index is -1, which takes the first query path.
            decimal clave_tipo_examen = comboBoxTipoDeExamen.SelectedIndex;

            DataTable t_1 = new DataTable();

            // Indexes up to 3 read scheduled groups from ProfesoresMateriasHorario. Higher indexes
            // read GruposExamenes restricted to clave_tipo_examen > 3, which also brings mes and
            // the exam type name.
            if (clave_tipo_examen <= 3)
            {
                // The rows kept have materia status 1 or 2 and a carrera grade equal to one of the
                // four grade parameters. The text filters use LIKE, and the materia filter matches
                // against "name habitat key" joined with spaces. The ORDER BY string is a
                // concatenation, so estableceOrdenGrupos must return either nothing or columns
                // ending in a comma for the SQL to be valid.
                string query1 = 
                    " SELECT" +
                    "        ProfesoresMateriasHorario.clave_materia, ProfesoresMateriasHorario.clave_grupo, Materias.clave_habitat, Materias.nombre AS materia," +      
                    "       Profesores.nombre AS profesor_nombre, Profesores.apellido_paterno AS profesor_apellido_paterno, Profesores.apellido_materno AS profesor_apellido_materno," +      
                    "       ProfesoresMateriasHorario.dias, ProfesoresMateriasHorario.hora_inicio, ProfesoresMateriasHorario.hora_final, ProfesoresMateriasHorario.clave_salon," +      
                    "       ProfesoresMateriasHorario.capacidad, ProfesoresMateriasHorario.clave_paquete, ProfesoresMateriasHorario.clave_ciclo_escolar," +      
                    "       ProfesoresMateriasHorario.periodo, Carreras.clave_grado, @desc_ciclo_escolar AS desc_ciclo_escolar, CAST(Materias.clave_area AS VARCHAR(2)) AS clave_area," +      
                    "       CAST(Materias.clave_departamento AS VARCHAR(2)) AS clave_departamento, CAST(Profesores.rpe_profesor AS VARCHAR(5)) AS rpe_profesor," +      
                    "       Carreras.nombrecorto AS nombrecorto_carrera, Materias.nivel, dbo.Carreras.clave_carrera, clave_grupo AS cve_gpo" +     
                    "   FROM" +            
                    "       ProfesoresMateriasHorario INNER JOIN" +      
                    "      Materias ON ProfesoresMateriasHorario.clave_materia = Materias.clave_materia INNER JOIN" +      
                    "      Profesores ON ProfesoresMateriasHorario.rpe_profesor = Profesores.rpe_profesor INNER JOIN" +      
                    "      Carreras ON ProfesoresMateriasHorario.clave_carrera_materia = Carreras.clave_carrera" +      
                    " WHERE" +
                    "       (CAST(Profesores.rpe_profesor AS VARCHAR(5)) LIKE @rpe_profesor) AND (ProfesoresMateriasHorario.clave_ciclo_escolar = @clave_ciclo_escolar) AND" +      
                    "       (ProfesoresMateriasHorario.periodo = @periodo) AND (ProfesoresMateriasHorario.clave_materia_estatus = 1 OR" +      
                    "      ProfesoresMateriasHorario.clave_materia_estatus = 2) AND (Carreras.clave_grado = @gradoL OR" +      
                    "      Carreras.clave_grado = @gradoE OR" +      
                    "      Carreras.clave_grado = @gradoM OR" +      
                    "      Carreras.clave_grado = @gradoD) AND (CAST(Materias.clave_area AS VARCHAR(2)) LIKE @clave_area) AND (CAST(Materias.clave_departamento AS VARCHAR(2))" +      
                    "       LIKE @clave_departamento) AND (Carreras.clave_carrera LIKE @carrera) AND" +      
                    "       (Materias.nombre + ' ' + Materias.clave_habitat + ' ' + CAST(Materias.clave_materia AS varchar(5)) LIKE @materia) " +
                    " ORDER BY " + estableceOrdenGrupos() + " ProfesoresMateriasHorario.clave_materia ASC, cve_gpo ASC, rpe_profesor ASC ";

                // Parameters must be attached before Fill. Fill opens and closes the connection
                // built from CADENA_CONEXION when it is not already open.
                SqlDataAdapter t_a_1 = new SqlDataAdapter(query1, CADENA_CONEXION);
                agregaParametrosConsulta(t_a_1.SelectCommand);
                t_a_1.Fill(t_1);
            }
            else
            {
                // This query has no grade filter and compares periodo by equality. It aliases
                // clave_carrera_grupo as clave_carrera so later code can read the same column
                // names as in the other query.
                string query2 =
                    " SELECT CAST(Profesores.rpe_profesor AS varchar(5)) AS rpe_profesor, Profesores.apellido_paterno + ' ' + Profesores.apellido_materno + ' ' + Profesores.nombre AS profesor," +      
                    "       Materias.clave_habitat, GruposExamenes.clave_grupo, Materias.nombre AS materia, GruposExamenes.clave_ciclo_escolar, GruposExamenes.periodo," +      
                    "       GruposExamenes.mes, GruposExamenes.clave_tipo_examen, Materias.clave_materia, TiposExamen.nombre AS tipo_examen," +      
                    "       Profesores.apellido_paterno AS profesor_apellido_paterno, Profesores.apellido_materno AS profesor_apellido_materno, Profesores.nombre AS profesor_nombre," +      
                    "       GruposExamenes.clave_carrera_grupo AS clave_carrera, clave_grupo AS cve_gpo" +    
                    "   FROM" +  
                    "      GruposExamenes INNER JOIN" +      
                    "      Profesores ON GruposExamenes.rpe_profesor = Profesores.rpe_profesor INNER JOIN" +      
                    "      Materias ON GruposExamenes.clave_materia = Materias.clave_materia INNER JOIN" +      
                    "      TiposExamen ON GruposExamenes.clave_tipo_examen = TiposExamen.clave_tipo_examen" +      
                    " WHERE (GruposExamenes.clave_ciclo_escolar = @clave_ciclo_escolar) AND (GruposExamenes.periodo = @periodo) AND (GruposExamenes.clave_tipo_examen > 3) AND" +      
                    "       (GruposExamenes.clave_carrera_grupo LIKE @carrera) AND (CAST(Materias.clave_area AS varchar(2)) LIKE @clave_area) AND" +      
                    "       (CAST(Materias.clave_departamento AS varchar(2)) LIKE @clave_departamento) AND" +      
                    "       (Materias.nombre + ' ' + Materias.clave_habitat + ' ' + CAST(Materias.clave_materia AS varchar(5)) LIKE @materia) AND (CAST(Profesores.rpe_profesor AS varchar(5))" +      
                    "       LIKE @rpe_profesor) " + 
                    " ORDER BY " + estableceOrdenGrupos() + " Materias.clave_materia ASC, cve_gpo ASC, rpe_profesor ASC ";

                SqlDataAdapter t_a_1 = new SqlDataAdapter(query2, CADENA_CONEXION);
                agregaParametrosConsulta(t_a_1.SelectCommand);
                t_a_1.Fill(t_1);
            }


            // Output is reset even when the query returns nothing. In that case this branch ends
            // with an empty viewer table or grid and shows no message.
            if(MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
            {
                listaTotalesGruposInscritosImpresoTableAdapter.Limpia();
            }
            else
            {
                limpiaGrids();
                dataGridViewListaActas.Rows.Clear();
            }

            if (t_1.Rows.Count > 0)
            {
                if (MODO_DE_MOSTRAR_EL_REPORTE != "IMPRESO")
                {
                    // Columns beyond the first eight are added per exam type below, so they are
                    // removed first. Without this, each run would stack more acta columns onto the
                    // grid.
                    while (dataGridViewListaActas.Columns.Count > 8)
                        dataGridViewListaActas.Columns.RemoveAt(dataGridViewListaActas.Columns.Count - 1);

                    dataGridViewListaActas.Columns[6].Width = 100;
                    dataGridViewListaActas.Columns[7].Width = 100;
                    // "All types" shows ordinario date and number in columns 6 and 7 and adds four
                    // columns, 8 to 11, for extraordinario and título. The widths of 100 set just
                    // above are replaced by 85 here.
                    if(clave_tipo_examen == 0)
                    {
                        dataGridViewListaActas.Columns[2].Width = 280;
                        dataGridViewListaActas.Columns[5].Width = 280;

                        dataGridViewListaActas.Columns[6].HeaderText = "Fecha Acta Ordinario";
                        dataGridViewListaActas.Columns[6].Width = 85;
                        dataGridViewListaActas.Columns[7].HeaderText = "Número Acta Ordinario";
                        dataGridViewListaActas.Columns[7].Width = 85;
                        
                        dataGridViewListaActas.Columns.Add("B", "Fecha Acta Extraordinario");
                        dataGridViewListaActas.Columns[8].Width = 85;
                        dataGridViewListaActas.Columns.Add("C", "Número Acta Extraordinario");
                        dataGridViewListaActas.Columns[9].Width = 85;

                        dataGridViewListaActas.Columns.Add("D", "Fecha Acta Titulo");
                        dataGridViewListaActas.Columns[10].Width = 85;
                        dataGridViewListaActas.Columns.Add("E", "Número Acta Título");
                        dataGridViewListaActas.Columns[11].Width = 85;
                    }

                    else if (clave_tipo_examen == 4)
                    {
                        // Regularización reuses columns 6 and 7 for month and exam type and adds
                        // date and number as columns 8 and 9. Column 7 is set to wrap because exam
                        // type names can be long.
                        dataGridViewListaActas.Columns[2].Width = 260;
                        dataGridViewListaActas.Columns[5].Width = 260;
                        dataGridViewListaActas.Columns[6].HeaderText = "Mes";
                        dataGridViewListaActas.Columns[7].HeaderText = "Tipo de Examen";
                        dataGridViewListaActas.Columns.Add("A", "Fecha de Acta");
                        dataGridViewListaActas.Columns[8].Width = 70;
                        dataGridViewListaActas.Columns.Add("B", "Número de Acta");
                        dataGridViewListaActas.Columns[9].Width = 70;

                        DataGridViewCellStyle ces = new DataGridViewCellStyle();
                        ces.WrapMode = DataGridViewTriState.True;
                        dataGridViewListaActas.Columns[7].DefaultCellStyle = ces;
                    }
                    else
                    {
                        dataGridViewListaActas.Columns[2].Width = 330;
                        dataGridViewListaActas.Columns[5].Width = 330;
                        // For a single exam type only the header text changes and no columns are
                        // added, so each row fills only cells 6 and 7.
                        dataGridViewListaActas.Columns[6].HeaderText = 
                            clave_tipo_examen == 1 ?
                            "Fecha Acta Ordinario" :
                            clave_tipo_examen == 2 ?
                            "Fecha Acta Extraordinario" :
                            clave_tipo_examen == 3 ?
                            "Fecha Acta Título" : 
                            "";

                        dataGridViewListaActas.Columns[7].HeaderText =
                            clave_tipo_examen == 1 ?
                            "Numero Acta Ordinario" :
                            clave_tipo_examen == 2 ?
                            "Numero Acta Extraordinario" :
                            clave_tipo_examen == 3 ?
                            "Numero Acta Título" :
                            "";
                    }
                }
                else
                {
                    // The exam type is kept in this field, and the printed viewer is set up later
                    // by a timer.
                    _TIPO_EXAMEN = clave_tipo_examen;
                    
                    timerConfiguraReportesNumerosActas.Start();
                }

                // Only the text before the first '~' is kept: "A ~ B" gives "A". Text without '~'
                // is kept whole, trimmed.
                string ciclo_e = textBoxCicloEscolar.Text.Split(new char[] { '~' })[0].Trim();
                // This label is written into every printed row. It stays empty for "all types" and
                // for index -1.
                string periodo = "";
                if (clave_tipo_examen == 0)
                    periodo = "";
                else if (clave_tipo_examen == 4)
                    periodo = "Examenes a Regularzación";
                else
                {
                    if (clave_tipo_examen == 1)
                        periodo = "Examenes Ordinarios";
                    else if (clave_tipo_examen == 2)
                        periodo = "Examenes Extraordinarios";
                    else if (clave_tipo_examen == 3)
                        periodo = "Examenes a Título de Suficiencia";
                }

                // Holds the key of the last row that started an entry. Rows are only turned into
                // entries when this key changes, so repeated rows for the same group collapse into
                // one.
                string materia_interna = "";
                
                // i walks the query rows and j counts the entries actually emitted, so numbering
                // stays consecutive when rows are skipped or merged.
                for (int i = 0, j = 0; i < t_1.Rows.Count; i++)
                {
                    // The key joins materia, grupo and profesor with no separator. For
                    // regularización the month is appended, so the same group in two months gives
                    // two entries. Only adjacent rows are compared, so equal keys that are not
                    // next to each other in the sort produce separate entries.
                    string materia_interna_temp = t_1.Rows[i]["clave_materia"].ToString() + t_1.Rows[i]["clave_grupo"].ToString() + t_1.Rows[i]["rpe_profesor"].ToString();
                    if(clave_tipo_examen == 4)
                        materia_interna_temp = materia_interna_temp + t_1.Rows[i]["mes"].ToString();

                    if (materia_interna_temp != materia_interna)
                    {
                        materia_interna = materia_interna_temp;

                        string num_acta_ordinario = "";
                        string num_acta_extraordinario = "";
                        string num_acta_titulo = "";

                        string fecha_acta_ordinario = "";
                        string fecha_acta_extraordinario = "";
                        string fecha_acta_titulo = "";

                        // Each lookup's return value is OR-ed in here, and further down an entry
                        // is written only when the combined value is exactly 1.
                        int n_act_interna = 0;

                        // For "all types" the first lookup asks for type "1" (ordinario).
                        // Otherwise it asks for the selected index as text.
                        string ct = clave_tipo_examen == 0 ? "1" : clave_tipo_examen.ToString();

                        // Ciclo and periodo always come from the first result row, while materia
                        // and grupo come from the current row. The regularización lookup also
                        // receives the profesor. The fourth argument "%" is passed unchanged to
                        // both helpers.
                        if (clave_tipo_examen == 4)
                            n_act_interna |= obtenNumeroFechaRegu(ref num_acta_ordinario, ref fecha_acta_ordinario, t_1.Rows[0]["clave_ciclo_escolar"].ToString(), t_1.Rows[0]["periodo"].ToString(), "%", ct, t_1.Rows[i]["clave_materia"].ToString(), t_1.Rows[i]["clave_grupo"].ToString(), t_1.Rows[i]["rpe_profesor"].ToString());
                        else
                            n_act_interna |= obtenNumeroFecha(ref num_acta_ordinario, ref fecha_acta_ordinario, t_1.Rows[0]["clave_ciclo_escolar"].ToString(), t_1.Rows[0]["periodo"].ToString(), "%", ct, t_1.Rows[i]["clave_materia"].ToString(), t_1.Rows[i]["clave_grupo"].ToString());

                        // Only the "all types" report fills the extraordinario ("2") and título
                        // ("3") results, which go into the extra grid columns or the printed
                        // fields.
                        if (clave_tipo_examen == 0)
                        {
                            n_act_interna |= obtenNumeroFecha(ref num_acta_extraordinario, ref fecha_acta_extraordinario, t_1.Rows[0]["clave_ciclo_escolar"].ToString(), t_1.Rows[0]["periodo"].ToString(),"%", "2", t_1.Rows[i]["clave_materia"].ToString(), t_1.Rows[i]["clave_grupo"].ToString());
                            n_act_interna |= obtenNumeroFecha(ref num_acta_titulo, ref fecha_acta_titulo, t_1.Rows[0]["clave_ciclo_escolar"].ToString(), t_1.Rows[0]["periodo"].ToString(),"%", "3", t_1.Rows[i]["clave_materia"].ToString(), t_1.Rows[i]["clave_grupo"].ToString());
                        }

                        if (n_act_interna == 1)
                        {
                            if (MODO_DE_MOSTRAR_EL_REPORTE != "IMPRESO")
                            {
                                DataGridViewRow fila = new DataGridViewRow();
                                fila.Height = 40;
                                dataGridViewListaActas.Rows.Add(fila);

                                // j indexes the row just added. This holds because the grid's rows
                                // were cleared above and j grows by one per added row.
                                dataGridViewListaActas.Rows[j].Cells[0].Value = (j + 1).ToString();
                                dataGridViewListaActas.Rows[j].Cells[1].Value = t_1.Rows[i]["rpe_profesor"].ToString().Trim();
                                dataGridViewListaActas.Rows[j].Cells[2].Value = t_1.Rows[i]["profesor_apellido_paterno"].ToString().Trim() + " " + t_1.Rows[i]["profesor_apellido_materno"].ToString().Trim() + " " + t_1.Rows[i]["profesor_nombre"].ToString().Trim();
                                dataGridViewListaActas.Rows[j].Cells[3].Value = t_1.Rows[i]["clave_habitat"].ToString();
                                dataGridViewListaActas.Rows[j].Cells[4].Value = t_1.Rows[i]["clave_grupo"].ToString();
                                dataGridViewListaActas.Rows[j].Cells[5].Value = t_1.Rows[i]["materia"].ToString();
                                if (clave_tipo_examen == 0)
                                {
                                    dataGridViewListaActas.Rows[j].Cells[6].Value = fecha_acta_ordinario;
                                    dataGridViewListaActas.Rows[j].Cells[7].Value = num_acta_ordinario;

                                    dataGridViewListaActas.Rows[j].Cells[8].Value = fecha_acta_extraordinario;
                                    dataGridViewListaActas.Rows[j].Cells[9].Value = num_acta_extraordinario;

                                    dataGridViewListaActas.Rows[j].Cells[10].Value = fecha_acta_titulo;
                                    dataGridViewListaActas.Rows[j].Cells[11].Value = num_acta_titulo;
                                }
                                else if (clave_tipo_examen == 4)
                                {
                                    // The raw month value is turned into a display name by
                                    // obtenNombreMes before it goes into the cell.
                                    dataGridViewListaActas.Rows[j].Cells[6].Value = obtenNombreMes(t_1.Rows[i]["mes"].ToString().Trim());
                                    dataGridViewListaActas.Rows[j].Cells[7].Value = t_1.Rows[i]["tipo_examen"].ToString().Trim(); 
                                    dataGridViewListaActas.Rows[j].Cells[8].Value = fecha_acta_ordinario;
                                    dataGridViewListaActas.Rows[j].Cells[9].Value = num_acta_ordinario;
                                }
                                else
                                {
                                    dataGridViewListaActas.Rows[j].Cells[6].Value = fecha_acta_ordinario;
                                    dataGridViewListaActas.Rows[j].Cells[7].Value = num_acta_ordinario;
                                }
                                // The grid and the Excel button become visible only when the first
                                // entry is written, so they stay hidden when no row passes the
                                // lookup check.
                                if (j == 0)
                                {
                                    dataGridViewListaActas.Location = new Point(0, 0);
                                    dataGridViewListaActas.Size = new Size(panelReportes.Size.Width, panelReportes.Size.Height);
                                    dataGridViewListaActas.Visible = true;

                                    buttonMandarAExcel.Visible = true;
                                }

                            }
                            else
                            {
                                // These three trailing report fields carry different data per
                                // type. For "all types" they get the three acta numbers. For
                                // regularización they get month name, exam type and acta number.
                                // For one type only the first is set.
                                string fecha_acta_1 = "";
                                string fecha_acta_2 = "";
                                string fecha_acta_3 = "";

                                if (clave_tipo_examen == 0)
                                {
                                    fecha_acta_1 = num_acta_ordinario;
                                    fecha_acta_2 = num_acta_extraordinario;
                                    fecha_acta_3 = num_acta_titulo;
                                }
                                else if (clave_tipo_examen == 4)
                                {
                                    fecha_acta_1 = obtenNombreMes(t_1.Rows[i]["mes"].ToString().Trim());
                                    fecha_acta_2 = t_1.Rows[i]["tipo_examen"].ToString().Trim();
                                    fecha_acta_3 = num_acta_ordinario;
                                }
                                else
                                {
                                    fecha_acta_1 = num_acta_ordinario;
                                }

                                // Arguments are positional and must follow Agrega's parameter
                                // order exactly. j + 1 numbers the entries from 1, the date is
                                // today's date in the current culture's short format, and the
                                // orden1 to orden6 values are passed through from g_parametros.
                                listaTotalesGruposInscritosImpresoTableAdapter.Agrega(
                                    j + 1,
                                    t_1.Rows[i]["clave_materia"].ToString(),
                                    t_1.Rows[i]["clave_grupo"].ToString(),
                                    t_1.Rows[i]["clave_habitat"].ToString(),
                                    t_1.Rows[i]["materia"].ToString(),
                                    t_1.Rows[i]["rpe_profesor"].ToString(),
                                    periodo,
                                    DateTime.Now.Date.ToShortDateString(),
                                    "",
                                    "",
                                    "",
                                    "",
                                    t_1.Rows[i]["clave_ciclo_escolar"].ToString(),
                                    t_1.Rows[i]["periodo"].ToString(),
                                    "",
                                    ciclo_e,
                                    "",
                                    "",
                                    t_1.Rows[i]["profesor_nombre"].ToString().Trim(),
                                    t_1.Rows[i]["profesor_apellido_paterno"].ToString().Trim(),
                                    t_1.Rows[i]["profesor_apellido_materno"].ToString().Trim(),
                                    "1",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    "",
                                    g_parametros.orden1,
                                    g_parametros.orden2,
                                    g_parametros.orden3,
                                    g_parametros.orden4,
                                    g_parametros.orden5,
                                    g_parametros.orden6,
                                    "",
                                    fecha_acta_1,
                                    fecha_acta_2,
                                    fecha_acta_3
                                    );
                            }
                            // j only advances for written entries, which keeps numbering gap-free
                            // in both output modes.
                            j++;
                        }
                        
                    }
                }

                if (MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
                {
                    // The report is "Reporte_Actas_Todos" for all types, "Reporte_Actas_Regus" for
                    // regularización, and "Reporte_Actas_OET" for every other index, including -1.
                    string reporte_a_mostrar = 
                        clave_tipo_examen == 0 ? 
                        "Reporte_Actas_Todos" : 
                        clave_tipo_examen == 4 ?
                        "Reporte_Actas_Regus" :
                        "Reporte_Actas_OET";


                    // The viewer is reset and its sources cleared before a new definition is
                    // loaded, so a previous run's definition and data sources are not kept.
                    reportViewerACTAS.Reset();
                    reportViewerACTAS.LocalReport.DataSources.Clear();
                    reportViewerACTAS.ProcessingMode = ProcessingMode.Local;

                    MemoryStream ms_entrada = obtenReporteMS(reporte_a_mostrar);
                    reportViewerACTAS.LocalReport.LoadReportDefinition(ms_entrada);

                    // Reads back the rows just written through Agrega. The names "DataSet1" and
                    // "DataSet2" must match the dataset names inside the loaded report definition.
                    DataTable t_3 = listaTotalesGruposInscritosImpresoTableAdapter.GetData();
                    reportViewerACTAS.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", t_3));
                    reportViewerACTAS.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dtLOGO));

                    reportViewerACTAS.RefreshReport();

                    reportViewerACTAS.Visible = true;
                }
            }
        }
        else
        {
            // The enrolled-groups listing: one output row per group, or per materia when
            // POR_MATERIA is set, with enrolment and pass counts.
            DataTable t_1 = new DataTable();
            // This query also joins Areas and Departamentos for their names, so a materia without
            // matching rows there is left out by the inner joins. Unlike the acta query, periodo
            // is compared with LIKE.
            string query1 =
                " SELECT" +
                "    ProfesoresMateriasHorario.clave_materia, ProfesoresMateriasHorario.clave_grupo, Materias.clave_habitat, Materias.nombre AS materia," +
                "        Profesores.nombre AS profesor_nombre, Profesores.apellido_paterno AS profesor_apellido_paterno, Profesores.apellido_materno AS profesor_apellido_materno," +      
                "        ProfesoresMateriasHorario.dias, ProfesoresMateriasHorario.hora_inicio, ProfesoresMateriasHorario.hora_final, ProfesoresMateriasHorario.clave_salon," +      
                "        ProfesoresMateriasHorario.capacidad, ProfesoresMateriasHorario.clave_paquete, ProfesoresMateriasHorario.clave_ciclo_escolar," +      
                "        ProfesoresMateriasHorario.periodo, Carreras.clave_grado, @desc_ciclo_escolar AS desc_ciclo_escolar, CAST(Materias.clave_area AS VARCHAR(2)) AS clave_area," +      
                "        CAST(Materias.clave_departamento AS VARCHAR(2)) AS clave_departamento, CAST(Profesores.rpe_profesor AS VARCHAR(5)) AS rpe_profesor," +      
                "        Carreras.nombrecorto AS nombrecorto_carrera, Materias.nivel, dbo.Carreras.clave_carrera, clave_grupo AS cve_gpo, dbo.Areas.nombre AS area, dbo.Departamentos.nombre AS departamento" +    
                "   FROM" +      
                "      dbo.ProfesoresMateriasHorario INNER JOIN" +            
                "      dbo.Materias ON dbo.ProfesoresMateriasHorario.clave_materia = dbo.Materias.clave_materia INNER JOIN" +            
                "      dbo.Profesores ON dbo.ProfesoresMateriasHorario.rpe_profesor = dbo.Profesores.rpe_profesor INNER JOIN" +            
                "      dbo.Carreras ON dbo.ProfesoresMateriasHorario.clave_carrera_materia = dbo.Carreras.clave_carrera INNER JOIN" +            
                "      dbo.Areas ON dbo.Materias.clave_area = dbo.Areas.clave_area INNER JOIN" +            
                "      dbo.Departamentos ON dbo.Materias.clave_departamento = dbo.Departamentos.clave_departamento" +    
                " WHERE" +      
                "       (CAST(Profesores.rpe_profesor AS VARCHAR(5)) LIKE @rpe_profesor) AND (ProfesoresMateriasHorario.clave_ciclo_escolar = @clave_ciclo_escolar) AND" +      
                "       (ProfesoresMateriasHorario.periodo LIKE @periodo) AND (ProfesoresMateriasHorario.clave_materia_estatus = 1 OR" +      
                "      ProfesoresMateriasHorario.clave_materia_estatus = 2) AND (Carreras.clave_grado = @gradoL OR" +      
                "      Carreras.clave_grado = @gradoE OR" +      
                "      Carreras.clave_grado = @gradoM OR" +      
                "      Carreras.clave_grado = @gradoD) AND (CAST(Materias.clave_area AS VARCHAR(2)) LIKE @clave_area) AND (CAST(Materias.clave_departamento AS VARCHAR(2))" +      
                "       LIKE @clave_departamento) AND (Carreras.clave_carrera LIKE @carrera) AND" +      
                "       (Materias.nombre + ' ' + Materias.clave_habitat + ' ' + CAST(Materias.clave_materia AS varchar(5)) LIKE @materia) " +
                " ORDER BY " + estableceOrdenGrupos() + " ProfesoresMateriasHorario.clave_materia ASC, cve_gpo ASC, rpe_profesor ASC ";
            SqlDataAdapter t_a_1 = new SqlDataAdapter(query1, CADENA_CONEXION);
            agregaParametrosConsulta(t_a_1.SelectCommand);
            t_a_1.Fill(t_1);

            // With no result rows, nothing is reset and only the message at the end of this branch
            // is shown.
            if (t_1.Rows.Count > 0)
            {
                if (MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
                {
                    listaTotalesGruposInscritosImpresoTableAdapter.Limpia();
                }
                else
                {
                    limpiaGrids();
                }
                // These sums are only used as totals in per-materia mode. They are seeded from
                // each block's first group and extended inside the merge loop.
                int s_n_inscritos_t = 0;
                int s_total_aprobados_t = 0;
                int s_n_aprobados_ord_t = 0;
                int s_n_aprobados_ext_t = 0;
                int s_n_aprobados_tit_t = 0;
                int s_capacidad = 0;
                int num_grupos = 0;

                // i is also advanced inside the merge loop, so each pass of this loop consumes one
                // block of rows. j starts at 1 because grid rows are addressed as j - 1.
                for (int i = 0, j = 1; i < t_1.Rows.Count; i++)
                {
                    // Enrolment for the row's cycle, period, materia and group. When the query
                    // returns no row the count is 0.
                    DataTable t_2 = obtenNAlumnosInscritosPorGpoTableAdapter.GetData(t_1.Rows[i]["clave_ciclo_escolar"].ToString(), t_1.Rows[i]["periodo"].ToString(), Convert.ToInt32(t_1.Rows[i]["clave_materia"].ToString()), t_1.Rows[i]["clave_grupo"].ToString());
                    int n_inscritos = 
                        t_2.Rows.Count>0 ? 
                        Convert.ToInt32(t_2.Rows[0]["n_inscritos"].ToString()) : 
                        0;

                    bool poner = true;

                    // The range is inclusive. With min_inscritos 5 and max_inscritos 60, a group
                    // of 5 or 60 is kept and a group of 4 or 61 is dropped.
                    if (n_inscritos < g_parametros.min_inscritos || n_inscritos > g_parametros.max_inscritos)
                        poner = false;

                    // A dropped row is skipped on its own without entering the merge loop, so the
                    // next row of the same group is checked again as a new start.
                    if (poner)
                    {
                        string ord = "0";
                        string ext = "0";
                        string tit = "0";
                        // Pass counts for one group and profesor, one row per exam type. The
                        // profesor key is converted to decimal for the adapter and throws if it is
                        // not numeric.
                        DataTable t_4 = obtenNAlumnosAprobadosTableAdapter.GetData(t_1.Rows[i]["clave_ciclo_escolar"].ToString(), t_1.Rows[i]["periodo"].ToString(), Convert.ToInt32(t_1.Rows[i]["clave_materia"].ToString()), t_1.Rows[i]["clave_grupo"].ToString(), Convert.ToDecimal(t_1.Rows[i]["rpe_profesor"].ToString()));
                        // Types other than 1, 2 and 3 are ignored. If a type appears twice, the
                        // later row replaces the earlier value. Counts stay "0" for missing types.
                        for (int f = 0; f < t_4.Rows.Count; f++)
                        {
                            if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "1")
                                ord = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                            else if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "2")
                                ext = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                            else if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "3")
                                tit = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                        }
                        // The total of passes is summed over ordinario, extraordinario and
                        // título, for example 10 + 3 + 1 = 14.
                        string total_aprobados = (Convert.ToInt32(ord) + Convert.ToInt32(ext) + Convert.ToInt32(tit)).ToString();


                        string cve_materia_a_mostrar = t_1.Rows[i]["clave_materia"].ToString();
                        string cve_grupo_a_mostrar = t_1.Rows[i]["clave_grupo"].ToString();
                        string cve_rpe_profesor_a_mostrar = t_1.Rows[i]["rpe_profesor"].ToString();
                        string nombrecorto_carrera_a_mostrar = t_1.Rows[i]["nombrecorto_carrera"].ToString();
                        string nivel_a_mostrar = t_1.Rows[i]["nivel"].ToString();
                        string area_a_mostrar = t_1.Rows[i]["area"].ToString();
                        string departamento_a_mostrar = t_1.Rows[i]["departamento"].ToString();
                        // These look-ahead values come from the next row. They stay empty on the
                        // last row, which keeps the merge loop from running past the end.
                        string p_cve_materia_a_mostrar = "";
                        string p_cve_grupo_a_mostrar = "";
                        string p_cve_rpe_profesor_a_mostrar = "";
                        if (i + 1 < t_1.Rows.Count)
                        {
                            p_cve_materia_a_mostrar = t_1.Rows[i + 1]["clave_materia"].ToString();
                            p_cve_grupo_a_mostrar = t_1.Rows[i + 1]["clave_grupo"].ToString();
                            p_cve_rpe_profesor_a_mostrar = t_1.Rows[i + 1]["rpe_profesor"].ToString();
                        }
                        
                        string horario_dias = "";
                        string horario_horas = "";
                        string horario_horas_inicio_formateado = "";
                        string horario_horas_final_formateado = "";
                        string horario_salones = "";
                        string horario_capacidad = "";

                        string s_capacidad_a_mostrar = "";

                        //SI SE MOSTRARÁN LOS DÍAS, HORAS, SALONES Y CAPACIDAD DEL MISMO
                        if (!POR_MATERIA)
                        {
                            //SE VERIFICA QUE ESE RENGLÓN NO ESTÉ EN BLANCO '\'
                            if (horarioValido(t_1.Rows[i]))
                            {
                                //SE OBTIENE DÍAS
                                horario_dias = obtenTextoHorario(t_1.Rows[i], "dias") + " ";
                                //SE OBTIENEN HORAS
                                horario_horas = obtenTextoHorario(t_1.Rows[i], "hora_inicio") + "-" + obtenTextoHorario(t_1.Rows[i], "hora_final") + " ";
                                //SE OBTIENEN SALONES
                                horario_salones = obtenTextoHorario(t_1.Rows[i], "clave_salon") + " ";
                                //SE OBTIENE CAPACIDAD 
                                s_capacidad_a_mostrar = obtenTextoHorario(t_1.Rows[i], "clave_salon") + "~" + t_1.Rows[i]["capacidad"].ToString().Trim() + "⌂";
                            }
                        }

                        // These are seeded with the block's first group rather than added, because
                        // the totals are rebuilt for each block. Only the four pass totals are
                        // zeroed after a row is written; the enrolment total, capacity and group
                        // count get overwritten here.
                        s_n_inscritos_t = n_inscritos;
                        s_total_aprobados_t = Convert.ToInt32(total_aprobados);

                        s_n_aprobados_ord_t = Convert.ToInt32(ord);
                        s_n_aprobados_ext_t = Convert.ToInt32(ext);
                        s_n_aprobados_tit_t = Convert.ToInt32(tit);

                        // Capacity text is parsed as an integer, so a non-numeric or empty
                        // capacity throws a FormatException and stops the report.
                        s_capacidad = Convert.ToInt32(t_1.Rows[i]["capacidad"].ToString());
                        num_grupos = 1;
                        
                        // Merges the following rows while the materia stays the same and, in
                        // per-group mode, the grupo too. In per-materia mode any grupo merges.
                        // Only rows next to each other in the sorted result can merge: with 101/A,
                        // 101/A, 101/B, per-group gives two rows and per-materia gives one.
                        while(cve_materia_a_mostrar == p_cve_materia_a_mostrar && (cve_grupo_a_mostrar == p_cve_grupo_a_mostrar || POR_MATERIA))
                        {
                            // The row is consumed here, and the outer loop's i++ then moves past
                            // the whole block.
                            i++;
                            if (!POR_MATERIA)
                            {
                                // Each valid schedule row adds its days, hours, room and
                                // room~capacity piece, separated by spaces or '⌂', for later
                                // compaction.
                                if (horarioValido(t_1.Rows[i]))
                                {
                                    horario_dias = horario_dias + obtenTextoHorario(t_1.Rows[i], "dias") + " ";
                                    horario_horas = horario_horas + obtenTextoHorario(t_1.Rows[i], "hora_inicio") + "-" + obtenTextoHorario(t_1.Rows[i], "hora_final") + " ";
                                    horario_salones = horario_salones + obtenTextoHorario(t_1.Rows[i], "clave_salon") + " ";
                                    s_capacidad_a_mostrar = s_capacidad_a_mostrar + obtenTextoHorario(t_1.Rows[i], "clave_salon") + "~" + t_1.Rows[i]["capacidad"].ToString().Trim() + "⌂";
                                }
                            }
                            else
                            {
                                // Here cve_ still holds the previous row and p_ holds row i. A
                                // change of grupo or profesor means a new group to count, while
                                // repeated schedule rows of the same group and profesor are not
                                // counted twice.
                                if (cve_grupo_a_mostrar != p_cve_grupo_a_mostrar || cve_rpe_profesor_a_mostrar!=p_cve_rpe_profesor_a_mostrar)
                                {
                                    // The first group of the block was already counted before the
                                    // loop. This adds the enrolment and pass counts of each
                                    // further distinct group within the enrolment range, for
                                    // example 30 + 25 enrolled gives 55 for the materia.
                                    t_2 = obtenNAlumnosInscritosPorGpoTableAdapter.GetData(t_1.Rows[i]["clave_ciclo_escolar"].ToString(), t_1.Rows[i]["periodo"].ToString(), Convert.ToInt32(t_1.Rows[i]["clave_materia"].ToString()), t_1.Rows[i]["clave_grupo"].ToString());
                                    n_inscritos = t_2.Rows.Count > 0 ? Convert.ToInt32(t_2.Rows[0]["n_inscritos"].ToString()) : 0;
                                    // The same inclusive enrolment range applies, so groups
                                    // outside it add nothing to the materia's sums.
                                    if (n_inscritos >= g_parametros.min_inscritos && n_inscritos <= g_parametros.max_inscritos)
                                    {
                                        ord = "0";
                                        ext = "0";
                                        tit = "0";
                                        t_4 = obtenNAlumnosAprobadosTableAdapter.GetData(t_1.Rows[i]["clave_ciclo_escolar"].ToString(), t_1.Rows[i]["periodo"].ToString(), Convert.ToInt32(t_1.Rows[i]["clave_materia"].ToString()), t_1.Rows[i]["clave_grupo"].ToString(), Convert.ToDecimal(t_1.Rows[i]["rpe_profesor"].ToString()));
                                        for (int f = 0; f < t_4.Rows.Count; f++)
                                        {
                                            if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "1")
                                                ord = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                                            else if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "2")
                                                ext = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                                            else if (t_4.Rows[f]["clave_tipo_examen"].ToString().Trim() == "3")
                                                tit = t_4.Rows[f]["n_aprobados"].ToString().Trim();
                                        }
                                        total_aprobados = (Convert.ToInt32(ord) + Convert.ToInt32(ext) + Convert.ToInt32(tit)).ToString();

                                        s_n_inscritos_t += n_inscritos;
                                        s_total_aprobados_t += Convert.ToInt32(total_aprobados);

                                        s_n_aprobados_ord_t += Convert.ToInt32(ord);
                                        s_n_aprobados_ext_t += Convert.ToInt32(ext);
                                        s_n_aprobados_tit_t += Convert.ToInt32(tit);

                                        s_capacidad += Convert.ToInt32(t_1.Rows[i]["capacidad"].ToString());
                                        num_grupos++;
                                    }
                                }
                            }
                            // Row i becomes the current row, so the next comparison and the values
                            // read after the loop refer to the last row of the block.
                            cve_materia_a_mostrar = t_1.Rows[i]["clave_materia"].ToString();
                            cve_grupo_a_mostrar = t_1.Rows[i]["clave_grupo"].ToString();
                            cve_rpe_profesor_a_mostrar = t_1.Rows[i]["rpe_profesor"].ToString();

                            // Clearing the next materia is enough to end the loop on the last row,
                            // because the loop test requires equal materias.
                            p_cve_materia_a_mostrar = "";
                            p_cve_grupo_a_mostrar = "";
                            if (i + 1 < t_1.Rows.Count)
                            {
                                p_cve_materia_a_mostrar = t_1.Rows[i + 1]["clave_materia"].ToString();
                                p_cve_grupo_a_mostrar = t_1.Rows[i + 1]["clave_grupo"].ToString();
                                p_cve_rpe_profesor_a_mostrar = t_1.Rows[i+1]["rpe_profesor"].ToString();
                            }
                            
                        }

                        //SI SE MOSTRARÁN LOS DÍAS, HORAS, SALONES Y CAPACIDAD DEL MISMO
                        if (!POR_MATERIA)
                        {
                            //SE ELIMINAN EL ÚLTIMO SALTO DE LÍNEA Y ESPACIO
                            horario_dias = horario_dias.TrimEnd();
                            // Removes the trailing separators added after each piece. For example
                            // "S1~30⌂S2~25⌂" becomes "S1~30⌂S2~25".
                            horario_horas = horario_horas.TrimEnd();
                            horario_salones = horario_salones.TrimEnd();
                            s_capacidad_a_mostrar = s_capacidad_a_mostrar.TrimEnd('⌂');

                            // Only when horarioCompactable accepts the three strings do Simplifica
                            // and ajustaFormatoHorario run. Otherwise the formatted start and end
                            // hours and horario_capacidad stay empty in the output.
                            if (horarioCompactable(horario_dias, horario_horas, horario_salones))
                            {

                                Simplifica s = new Simplifica(horario_dias, horario_horas, horario_salones);

                                // The Simplifica properties may be null, and a null becomes an
                                // empty string so the later Split and concatenation have a value
                                // to work on.
                                horario_dias = s.DIAS == null ? "" : s.DIAS.Trim();
                                horario_horas = s.HORAS == null ? "" : s.HORAS.Trim();
                                horario_salones = s.SALONES == null ? "" : s.SALONES.Trim();

                                // The compacted hours and rooms together with the room~capacity
                                // list produce the formatted start hours, end hours and capacity
                                // through the ref strings.
                                ajustaFormatoHorario(s_capacidad_a_mostrar, horario_horas, horario_salones, ref horario_horas_inicio_formateado, ref horario_horas_final_formateado, ref horario_capacidad);


                            }
                            
                        }

                        // Per-materia rows show the block sums instead of the last group's own
                        // counts.
                        if (POR_MATERIA)
                        {
                            n_inscritos = s_n_inscritos_t;
                            total_aprobados = s_total_aprobados_t.ToString();
                            ord = s_n_aprobados_ord_t.ToString();
                            ext = s_n_aprobados_ext_t.ToString();
                            tit = s_n_aprobados_tit_t.ToString();
                        }



                        string paquete = "";
                        string profesor_nombre = "";
                        string profesor_apellido_paterno = "";
                        string profesor_apellido_materno = "";

                        // Paquete and profesor come from the block's last row and are left empty
                        // in per-materia mode, where one row spans several groups.
                        if (!POR_MATERIA)
                        {
                            paquete = t_1.Rows[i]["clave_paquete"].ToString();
                            profesor_nombre = t_1.Rows[i]["profesor_nombre"].ToString();
                            profesor_apellido_paterno = t_1.Rows[i]["profesor_apellido_paterno"].ToString();
                            profesor_apellido_materno = t_1.Rows[i]["profesor_apellido_materno"].ToString();
                        }
                        else
                        {
                            // In per-materia mode the capacity column shows the summed capacity
                            // and the grupo column shows the number of counted groups. Three
                            // groups of 30, 25 and 40 show "95" and "3".
                            horario_capacidad = s_capacidad.ToString();
                            cve_grupo_a_mostrar = num_grupos.ToString();
                        }

                        if (MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
                        {
                            // This writes to the same staging table used by the acta list, with
                            // positional arguments that must match Agrega's signature. The last
                            // four arguments are empty for this report.
                            listaTotalesGruposInscritosImpresoTableAdapter.Agrega(j, cve_materia_a_mostrar, cve_grupo_a_mostrar, t_1.Rows[i]["clave_habitat"].ToString(), t_1.Rows[i]["materia"].ToString()
                                                                                    , horario_dias, horario_horas_inicio_formateado, horario_horas_final_formateado, horario_salones, horario_capacidad, n_inscritos.ToString(), paquete
                                                                                    , t_1.Rows[i]["clave_ciclo_escolar"].ToString(), t_1.Rows[i]["periodo"].ToString(), t_1.Rows[i]["clave_grado"].ToString()
                                                                                    , t_1.Rows[i]["desc_ciclo_escolar"].ToString() , t_1.Rows[i]["clave_area"].ToString(), t_1.Rows[i]["clave_departamento"].ToString()
                                                                                    , profesor_nombre , profesor_apellido_paterno, profesor_apellido_materno, "1", total_aprobados, ord, ext, tit
                                                                                    , nombrecorto_carrera_a_mostrar, nivel_a_mostrar, g_parametros.orden1, g_parametros.orden2, g_parametros.orden3, g_parametros.orden4
                                                                                    , g_parametros.orden5, g_parametros.orden6,"", "","","");
                        }
                        else
                        {
                            if (!POR_MATERIA)
                            {
                                //PESABAN NOMBRES DE GRUPOS - SE CORRIGIÓ PARA VER AMBAS LÍNEAS
                                DataGridViewRow fila = new DataGridViewRow();
                                // Estimates row height in text lines: schedule lines are counted
                                // by '\r' in the days text, and names take 1, 2 or 3 lines at up
                                // to 28, 56 or more characters. With 2 schedule lines, a
                                // 40-character materia (2) and a 60-character profesor (3), the
                                // height is 3 × 15 = 45.
                                int lineas_horario = horario_dias.Split('\r').Length;
                                string nombre_materia = t_1.Rows[i]["materia"].ToString();
                                string nombre_profesor = profesor_apellido_paterno + " " + profesor_apellido_materno + " " + profesor_nombre;
                                int lineas_materia =
                                    nombre_materia.Length <= 28 ? 1 :
                                    nombre_materia.Length <= 56 ? 2 :
                                    3;
                                int lineas_profesor =
                                    nombre_profesor.Length <= 28 ? 1 :
                                    nombre_profesor.Length <= 56 ? 2 :
                                    3;

                                // Picks the largest of the three line counts.
                                int lineas_final =
                                    lineas_horario >= lineas_materia && lineas_horario >= lineas_profesor ? lineas_horario :
                                    lineas_materia >= lineas_horario && lineas_materia >= lineas_profesor ? lineas_materia :
                                    lineas_profesor >= lineas_horario && lineas_profesor >= lineas_materia ? lineas_profesor :
                                    1;

                                fila.Height = lineas_final * 15;
                                // Row j - 1 is the row just added only if the grid had no rows
                                // before this run, since j starts at 1 and grows once per added
                                // row.
                                dataGridViewListadoGposInscritos.Rows.Add(fila);
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[0].Value = nombrecorto_carrera_a_mostrar;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[1].Value = nivel_a_mostrar;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[2].Value = cve_materia_a_mostrar;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[3].Value = cve_grupo_a_mostrar;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[4].Value = t_1.Rows[i]["clave_habitat"].ToString();
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[5].Value = nombre_materia;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[6].Value = nombre_profesor;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[7].Value = horario_dias;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[8].Value = horario_horas_inicio_formateado;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[9].Value = horario_horas_final_formateado;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[10].Value = horario_salones;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[11].Value = horario_capacidad;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[12].Value = paquete;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[13].Value = n_inscritos.ToString();
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[14].Value = total_aprobados;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[15].Value = ord;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[16].Value = ext;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[17].Value = tit;

                                int nt = Convert.ToInt32(total_aprobados);
                                // The pass rate is total passes over enrolled, times 100, rounded
                                // to one decimal: 14 of 30 gives 46.7. It is blank when nobody is
                                // enrolled and "0" when nobody passed. The decimal is formatted
                                // with the current culture.
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[18].Value = n_inscritos == 0 ? " " : nt == 0 ? "0" : Math.Round((decimal)nt / n_inscritos * 100m, 1).ToString();
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[19].Value = area_a_mostrar;
                                dataGridViewListadoGposInscritos.Rows[j - 1].Cells[20].Value = departamento_a_mostrar;
                            }
                            else
                            {
                                // Per-materia rows use a fixed height, since they carry no
                                // schedule text.
                                DataGridViewRow fila = new DataGridViewRow();
                                fila.Height = 40;
                                dataGridViewPorMateria.Rows.Add(fila);
                                dataGridViewPorMateria.Rows[j - 1].Cells[0].Value = nombrecorto_carrera_a_mostrar;
                                dataGridViewPorMateria.Rows[j - 1].Cells[1].Value = nivel_a_mostrar;
                                dataGridViewPorMateria.Rows[j - 1].Cells[2].Value = cve_materia_a_mostrar;
                                dataGridViewPorMateria.Rows[j - 1].Cells[3].Value = t_1.Rows[i]["clave_habitat"].ToString();
                                dataGridViewPorMateria.Rows[j - 1].Cells[4].Value = t_1.Rows[i]["materia"].ToString();
                                dataGridViewPorMateria.Rows[j - 1].Cells[5].Value = cve_grupo_a_mostrar;
                                dataGridViewPorMateria.Rows[j - 1].Cells[6].Value = horario_capacidad;
                                dataGridViewPorMateria.Rows[j - 1].Cells[7].Value = n_inscritos.ToString();
                                dataGridViewPorMateria.Rows[j - 1].Cells[8].Value = total_aprobados;
                                dataGridViewPorMateria.Rows[j - 1].Cells[9].Value = ord;
                                dataGridViewPorMateria.Rows[j - 1].Cells[10].Value = ext;
                                dataGridViewPorMateria.Rows[j - 1].Cells[11].Value = tit;

                                int nt = Convert.ToInt32(total_aprobados);
                                dataGridViewPorMateria.Rows[j - 1].Cells[12].Value = n_inscritos == 0 ? " " : nt == 0 ? "0" : Math.Round((decimal)nt / n_inscritos * 100m, 1).ToString();
                                dataGridViewPorMateria.Rows[j - 1].Cells[13].Value = area_a_mostrar;
                                dataGridViewPorMateria.Rows[j - 1].Cells[14].Value = departamento_a_mostrar;
                            }
                        }

                        // Only the pass totals are zeroed here. The enrolment, capacity and
                        // group-count sums are overwritten when the next block starts.
                        j++;
                        s_n_aprobados_ord_t = 0;
                        s_n_aprobados_ext_t = 0;
                        s_n_aprobados_tit_t = 0;
                        s_total_aprobados_t = 0;
                    }
                }


                // The printed listing uses "ReporteDeGrupos" per group and "Reporte_Resumen" per
                // materia, both fed from the staging rows. A timer is started after the refresh.
                if (MODO_DE_MOSTRAR_EL_REPORTE == "IMPRESO")
                {
                    reportViewerListadoGposInscritos.Reset();
                    reportViewerListadoGposInscritos.LocalReport.DataSources.Clear();
                    reportViewerListadoGposInscritos.ProcessingMode = ProcessingMode.Local;
                    string nombre_reporte_a_mostrar = !POR_MATERIA ? "ReporteDeGrupos" : "Reporte_Resumen";
                    MemoryStream ms_entrada = obtenReporteMS(nombre_reporte_a_mostrar);
                    reportViewerListadoGposInscritos.LocalReport.LoadReportDefinition(ms_entrada);
                    DataTable t_3 = listaTotalesGruposInscritosImpresoTableAdapter.GetData();
                    reportViewerListadoGposInscritos.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", t_3));
                    reportViewerListadoGposInscritos.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dtLOGO));
                    reportViewerListadoGposInscritos.RefreshReport();
                    timerCargaConsultaEnReporte.Start();
                }
                else
                {
                    // The grid for the current mode is shown only if it has rows. Otherwise, for
                    // example when every group fell outside the enrolment range, a warning is
                    // shown.
                    if (!POR_MATERIA)
                    {
                        if (dataGridViewListadoGposInscritos.Rows.Count > 0)
                        {
                            this.dataGridViewPorMateria.Visible = false;
                            this.dataGridViewListadoGposInscritos.Location = new Point(0, 0);
                            this.dataGridViewListadoGposInscritos.Size = new Size(this.panelReportes.Size.Width, this.panelReportes.Size.Height);
                            this.dataGridViewListadoGposInscritos.Visible = true;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("No hay datos que mostrar", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                    else
                    {
                        // In per-materia mode rows in either grid count as data, but only the
                        // per-materia grid is shown.
                        if (dataGridViewListadoGposInscritos.Rows.Count > 0 || dataGridViewPorMateria.Rows.Count>0)
                        {
                            this.dataGridViewListadoGposInscritos.Visible = false;
                            this.dataGridViewPorMateria.Location = new Point(0, 0);
                            this.dataGridViewPorMateria.Size = new Size(this.panelReportes.Size.Width, this.panelReportes.Size.Height);
                            this.dataGridViewPorMateria.Visible = true;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("No hay datos que mostrar", "ATENCIÓN", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            else
            {
                // Shown when the query itself returned no rows for the current filters.
                System.Windows.Forms.MessageBox.Show("No hay datos que mostrar", "ATENCIÓN");
            }
        }
    }

    /// <summary>
    /// Binds all twelve filter values from g_parametros to the command. The query for types above 3
    /// does not reference the description or the four grade parameters, so those extra values are
    /// not used there. The LIKE filters treat any % or _ in these values as wildcards.
    /// </summary>
    private void agregaParametrosConsulta(SqlCommand comando)
    {
        // Each value is added as a string through AddWithValue, so SQL Server converts it wherever
        // it is compared with a non-text column.
        comando.Parameters.AddWithValue("@desc_ciclo_escolar", textoParametro(g_parametros.desc_ciclo_escolar));
        comando.Parameters.AddWithValue("@rpe_profesor", textoParametro(g_parametros.rpe_profesor));
        comando.Parameters.AddWithValue("@clave_ciclo_escolar", textoParametro(g_parametros.clave_ciclo_escolar));
        comando.Parameters.AddWithValue("@periodo", textoParametro(g_parametros.periodo));
        comando.Parameters.AddWithValue("@gradoL", textoParametro(g_parametros.gradoL));
        comando.Parameters.AddWithValue("@gradoE", textoParametro(g_parametros.gradoE));
        comando.Parameters.AddWithValue("@gradoM", textoParametro(g_parametros.gradoM));
        comando.Parameters.AddWithValue("@gradoD", textoParametro(g_parametros.gradoD));
        comando.Parameters.AddWithValue("@clave_area", textoParametro(g_parametros.clave_area));
        comando.Parameters.AddWithValue("@clave_departamento", textoParametro(g_parametros.clave_departamento));
        comando.Parameters.AddWithValue("@carrera", textoParametro(g_parametros.carrera));
        comando.Parameters.AddWithValue("@materia", textoParametro(g_parametros.materia));
    }

    /// <summary>
    /// Turns a filter value into parameter text: null gives an empty string, and any other value
    /// gives its ToString result, so a decimal 5 becomes "5".
    /// </summary>
    private static string textoParametro(object valor)
    {
        return valor == null ? "" : valor.ToString();
    }

}
}
