/*
 * Part of the form that sets the enrolment filter, starts the group search, finds the act number
 * and date on record for a group, and prints a report of grades still missing. The radio handlers
 * write an enrolment range into g_parametros and clear the old report; the generate button then
 * clears the report again and calls buscaGrupos. obtenNumeroFecha and obtenNumeroFechaRegu walk a
 * group's students, work out which subject key each student's Kardex row uses, and return the
 * first act number or date they find through ref arguments. ReporteFaltanMateriasImpreso chains
 * obtenInfo_PA, ExecSpToTable and llenaTabla, then loads the resulting table into the report
 * viewer.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using CompactaHorario;
using MandarGridAExcel;

using Microsoft.Reporting.WinForms;
using System.Collections.Generic;
using System.Linq;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
        /// <summary>
        /// CheckedChanged fires both on the radio that loses the check and on the one that gains
        /// it, so switching filters runs limpiaReporte twice, while only the checked radio writes
        /// the range and shows the ordering panel.
        /// </summary>
        private void radioButtonInscritos_CheckedChanged(object sender, EventArgs e)
        {
            limpiaReporte();
            if (radioButtonInscritos.Checked)
            {
                // Enrolled means at least one student; the upper bound MAX_ALUMNOS stands for no
                // limit.
                g_parametros.min_inscritos = 1; //solo los q estan inscispcion normal
                g_parametros.max_inscritos = MAX_ALUMNOS;
                muestraSoloPeriodo_o_Ciclos();
                panelOrdenBusqueda.Visible = true;
            }
        }

        /// <summary>
        /// Same pattern as the enrolled handler, but for groups that have no students.
        /// </summary>
        private void radioButtonNoinscritos_CheckedChanged(object sender, EventArgs e)
        {
            limpiaReporte();
            if (radioButtonNoinscritos.Checked)
            {
                // Min and max both set to 0 select only groups with exactly zero enrolled
                // students.
                g_parametros.min_inscritos = 0;
                g_parametros.max_inscritos = 0;
                muestraSoloPeriodo_o_Ciclos();
                panelOrdenBusqueda.Visible = true;
            }
        }

        private void radioButtonTodos_CheckedChanged(object sender, EventArgs e)
        {
            limpiaReporte();
            if (radioButtonTodos.Checked)
            {
                // The range from 0 to MAX_ALUMNOS covers groups both with and without students.
                g_parametros.min_inscritos = 0;
                g_parametros.max_inscritos = MAX_ALUMNOS;
                muestraSoloPeriodo_o_Ciclos();
                panelOrdenBusqueda.Visible = true;
            }
        }

        /// <summary>
        /// Clears the previous output first, so the viewer only shows results from this search.
        /// </summary>
        private void buttonGenerarReporte_Click(object sender, EventArgs e)
        {
            limpiaReporte();
            buscaGrupos();
        }

        /// <summary>
        /// Matches the exact text of a month number, so padded or zero-led input such as "01" or "
        /// 1" is not found; for example "10" gives "Octubre", while "13" or "01" give an empty
        /// string.
        /// </summary>
        private string obtenNombreMes(string n)
        {
            if (n == "1") return "Enero";
            if (n == "2") return "Febrero";
            if (n == "3") return "Marzo";
            if (n == "4") return "Abril";
            if (n == "5") return "Mayo";
            if (n == "6") return "Junio";
            if (n == "7") return "Julio";
            if (n == "8") return "Agosto";
            if (n == "9") return "Septiembre";
            if (n == "10") return "Octubre";
            if (n == "11") return "Noviembre";
            if (n == "12") return "Diciembre";
            return "";
        }

        /// <summary>
        /// Scans the rows in order and copies from the first row that has a usable act number or
        /// date, returning 1; if no row qualifies it returns 0 and leaves both ref values as they
        /// were. Unlike the Kardex lookups, the number copied here is not trimmed.
        /// </summary>
        private int buscaNumeroFecha(DataTable lista_alus, ref string numero_acta, ref string fecha_acta)
        {
            for (int aa = 0; aa < lista_alus.Rows.Count; aa++)
            {
                // Trimming both spaces and '0' means a number made only of zeros counts as empty:
                // "0000" becomes "" and is skipped, while "00120" becomes "12" and counts.
                if (lista_alus.Rows[aa]["numero_acta"].ToString().Trim(new char[] { ' ', '0' }) != "" ||
                    lista_alus.Rows[aa]["fecha_acta"].ToString().Trim(new char[] { ' ' }) != "")
                {
                    numero_acta = lista_alus.Rows[aa]["numero_acta"].ToString();
                    fecha_acta = lista_alus.Rows[aa]["fecha_acta"].ToString();
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Lists the group's students whose enrolment state is 1, ordered by surname. For each
        /// student it settles the subject key that Kardex uses and reads that student's Kardex row
        /// for the given exam type and month pattern. It returns 1 at the first student with data,
        /// so it can run up to three queries per student before giving up with 0.
        /// </summary>
        private int obtenNumeroFecha(ref string numero_acta, ref string fecha_acta, string clave_ciclo_escolar,
                              string periodo, string mes, string tipo_examen, string clave_materia, string grupo)
        {
            //obtiene los alumnos que estan en el grupo
            string txt =
                " SELECT      TOP(100) PERCENT dbo.AlumnosInscripciones.clave_unica, dbo.AlumnosInscripciones.id_tipo_modalidad, " +
                " dbo.AlumnosInscripciones.clave_materia_revalidacion_normal " +

                " FROM        dbo.AlumnosInscripciones INNER JOIN " +
                "             dbo.Alumnos ON dbo.AlumnosInscripciones.clave_unica = dbo.Alumnos.clave_unica " +

                " WHERE       (dbo.AlumnosInscripciones.clave_ciclo_escolar = @ciclo) AND " +
                "             (dbo.AlumnosInscripciones.periodo = @periodo) AND " +
                "             (dbo.AlumnosInscripciones.clave_materia = @materia)  AND " +
                "             (dbo.AlumnosInscripciones.clave_grupo = @grupo) AND " +
                "             (dbo.AlumnosInscripciones.id_edo_inscripcion = 1) " +

                " ORDER BY    dbo.Alumnos.apellido_paterno, dbo.Alumnos.apellido_materno, dbo.Alumnos.nombre ";

            DataTable consulta_ins = new DataTable();
            consultaDatos(ref consulta_ins, txt,
                new SqlParameter("@ciclo", clave_ciclo_escolar),
                new SqlParameter("@periodo", periodo),
                new SqlParameter("@materia", clave_materia),
                new SqlParameter("@grupo", grupo));

            // The loop stops at the first hit, so the first student in alphabetical order who has
            // act data decides the result for the whole group.
            for (int a = 0; a < consulta_ins.Rows.Count; a++)
            {
                //el alumno
                string clave_unica = consulta_ins.Rows[a]["clave_unica"].ToString();

                //obtiene la materia
                string clave_materia_ = clave_materia; //toma la materia del dgv
                // For modality "5" the subject key is taken straight from
                // clave_materia_revalidacion_normal; for any other modality except "6", the
                // group's own subject key stays.
                if (consulta_ins.Rows[a]["id_tipo_modalidad"].ToString() == "5") //validacion
                    clave_materia_ = consulta_ins.Rows[a]["clave_materia_revalidacion_normal"].ToString().Trim();
                else if (consulta_ins.Rows[a]["id_tipo_modalidad"].ToString() == "6") //revalidacion
                {
                    // For modality "6", a stored key that differs from the group's subject is used
                    // as is; only when it equals the group's subject is the temporary revalidation
                    // table consulted.
                    if (consulta_ins.Rows[a]["clave_materia_revalidacion_normal"].ToString().Trim() != clave_materia)
                        clave_materia_ = consulta_ins.Rows[a]["clave_materia_revalidacion_normal"].ToString().Trim();
                    else
                    {
                        // Ordering by clave_materia_revalidada makes the choice repeatable when a
                        // student has several revalidated subjects: the lowest key wins.
                        string txt_ = " SELECT    TOP(100) PERCENT clave_materia_revalidada " +
                                      " FROM      dbo.RevalidacionesTemporales " +
                                      " WHERE     (clave_ciclo_escolar = @ciclo) AND  " +
                                      "           (periodo = @periodo) AND " +
                                      "           (clave_materia_inscribir = @materia) AND (clave_unica = @clave_unica) " +
                                      " ORDER BY  clave_materia_revalidada ";

                        DataTable consulta_ = new DataTable();
                        consultaDatos(ref consulta_, txt_,
                            new SqlParameter("@ciclo", clave_ciclo_escolar),
                            new SqlParameter("@periodo", periodo),
                            new SqlParameter("@materia", clave_materia),
                            new SqlParameter("@clave_unica", clave_unica));

                        // With no temporary revalidation row, clave_materia_ keeps the group's
                        // subject key.
                        if (consulta_.Rows.Count > 0)
                            clave_materia_ = consulta_.Rows[0]["clave_materia_revalidada"].ToString().Trim();
                    }
                }


                //Alumno
                string txt_consulta_kardex =
                    " SELECT    numero_acta, CONVERT(VARCHAR, fecha_acta, 103) AS fecha_acta  " +
                    " FROM      dbo.Kardex " +
                    " WHERE     (clave_unica = @clave_unica) AND (clave_materia = @materia)  AND " +
                    "           (clave_ciclo_escolar = @ciclo) AND " +
                    "           (periodo = @periodo)  AND (clave_tipo_examen = @tipo_examen) AND  " +
                    "           (CONVERT(VARCHAR, mesregularizacion) LIKE @mes) ";

                // The month is matched by converting mesregularizacion to text and comparing it
                // with LIKE, so a caller can pass a wildcard such as "%" for any month or a plain
                // value for one month; fecha_acta comes back in style 103, dd/mm/yyyy.
                DataTable consulta_alus_kardex = new DataTable();
                consultaDatos(ref consulta_alus_kardex, txt_consulta_kardex,
                    new SqlParameter("@clave_unica", clave_unica),
                    new SqlParameter("@materia", clave_materia_),
                    new SqlParameter("@ciclo", clave_ciclo_escolar),
                    new SqlParameter("@periodo", periodo),
                    new SqlParameter("@tipo_examen", tipo_examen),
                    new SqlParameter("@mes", mes));

                // Only the student's first Kardex row is checked; if it has neither a usable
                // number nor a date, the loop moves on to the next student.
                if (consulta_alus_kardex.Rows.Count > 0)
                {
                    if (consulta_alus_kardex.Rows[0]["numero_acta"].ToString().Trim(new char[] { ' ', '0' }) != "" ||
                        consulta_alus_kardex.Rows[0]["fecha_acta"].ToString().Trim(new char[] { ' ' }) != "")
                    {
                        // The act number is trimmed before it is returned, but the date text is
                        // returned as is.
                        numero_acta = consulta_alus_kardex.Rows[0]["numero_acta"].ToString().Trim();
                        fecha_acta = consulta_alus_kardex.Rows[0]["fecha_acta"].ToString();
                        return 1;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Works like obtenNumeroFecha, but the students come from exam registrations in
        /// AlumnosExamenes, filtered by a month pattern, a group pattern (LIKE) and the teacher's
        /// rpe. Because of that, the subject key has to be looked up in each student's enrolment
        /// instead of being read from the first query.
        /// </summary>
        private int obtenNumeroFechaRegu(ref string numero_acta, ref string fecha_acta, string clave_ciclo_escolar,
                                  string periodo, string mes, string tipo_examen, string clave_materia, string grupo,
                                  string rpe_profesor)
        {
            string txt_consulta =
                " SELECT TOP (100) PERCENT dbo.Alumnos.clave_unica " +

                " FROM       dbo.AlumnosExamenes INNER JOIN " +
                "             dbo.Alumnos ON dbo.AlumnosExamenes.clave_unica = dbo.Alumnos.clave_unica " +

                " WHERE      (dbo.AlumnosExamenes.clave_ciclo_escolar = @ciclo) AND " +
                "             (dbo.AlumnosExamenes.periodo = @periodo) AND " +
                "             (CONVERT(VARCHAR, dbo.AlumnosExamenes.mes) LIKE @mes) AND " +
                "             (dbo.AlumnosExamenes.clave_materia = @materia) AND " +
                "             (dbo.AlumnosExamenes.clave_grupo LIKE @grupo) AND " +
                "             (dbo.AlumnosExamenes.rpe_profesor = @rpe_profesor) " +

                " ORDER BY    dbo.Alumnos.apellido_paterno, dbo.Alumnos.apellido_materno, dbo.Alumnos.nombre ";

            DataTable consulta_alus = new DataTable();
            consultaDatos(ref consulta_alus, txt_consulta,
                new SqlParameter("@ciclo", clave_ciclo_escolar),
                new SqlParameter("@periodo", periodo),
                new SqlParameter("@mes", mes),
                new SqlParameter("@materia", clave_materia),
                new SqlParameter("@grupo", grupo),
                new SqlParameter("@rpe_profesor", rpe_profesor));

            // Goes through the students in surname order and returns at the first Kardex hit, as
            // the enrolment-based version does.
            for (int a = 0; a < consulta_alus.Rows.Count; a++)
            {
                //por alumno
                string clave_unica = consulta_alus.Rows[a]["clave_unica"].ToString();
                // Starts from the subject that was passed in; that key stays if the student has no
                // active enrolment row.
                string clave_materia_ = clave_materia;

                //Obtiene de la materia
                string txt_con =
                    " SELECT    id_tipo_modalidad, clave_materia_revalidacion_normal " +
                    " FROM      dbo.AlumnosInscripciones " +
                    " WHERE     (clave_unica = @clave_unica) AND (clave_ciclo_escolar = @ciclo) AND  " +
                    "           (periodo = @periodo) AND (clave_materia = @materia)  AND (id_edo_inscripcion = 1) ";

                DataTable consulta_ins = new DataTable();
                consultaDatos(ref consulta_ins, txt_con,
                    new SqlParameter("@clave_unica", clave_unica),
                    new SqlParameter("@ciclo", clave_ciclo_escolar),
                    new SqlParameter("@periodo", periodo),
                    new SqlParameter("@materia", clave_materia));

                // Only the first active enrolment row is used; a student with no such row keeps
                // the subject key that was passed in.
                if (consulta_ins.Rows.Count > 0)
                {
                    if (consulta_ins.Rows[0]["id_tipo_modalidad"].ToString() == "5") //validacion
                        clave_materia_ = consulta_ins.Rows[0]["clave_materia_revalidacion_normal"].ToString().Trim();
                    else if (consulta_ins.Rows[0]["id_tipo_modalidad"].ToString() == "6") //revalidacion
                    {
                        // Same rule for revalidation as in obtenNumeroFecha: a different stored
                        // key is used directly, and an equal one sends the lookup to
                        // RevalidacionesTemporales.
                        if (consulta_ins.Rows[0]["clave_materia_revalidacion_normal"].ToString().Trim() != clave_materia)
                            clave_materia_ = consulta_ins.Rows[0]["clave_materia_revalidacion_normal"].ToString().Trim();
                        else
                        {
                            string txt_ = " SELECT    TOP(100) PERCENT clave_materia_revalidada " +
                                          " FROM      dbo.RevalidacionesTemporales " +
                                          " WHERE     (clave_ciclo_escolar = @ciclo) AND  " +
                                          "           (periodo = @periodo) AND " +
                                          "           (clave_materia_inscribir = @materia) AND (clave_unica = @clave_unica) " +
                                          " ORDER BY  clave_materia_revalidada ";

                            DataTable consulta_ = new DataTable();
                            consultaDatos(ref consulta_, txt_,
                                new SqlParameter("@ciclo", clave_ciclo_escolar),
                                new SqlParameter("@periodo", periodo),
                                new SqlParameter("@materia", clave_materia),
                                new SqlParameter("@clave_unica", clave_unica));

                            // If no temporary revalidation row is found, the subject passed in
                            // stays as the key.
                            if (consulta_.Rows.Count > 0)
                                clave_materia_ = consulta_.Rows[0]["clave_materia_revalidada"].ToString().Trim();
                        }
                    }
                }

                string txt_consulta_kardex =
                    " SELECT    numero_acta, CONVERT(VARCHAR, fecha_acta, 103) AS fecha_acta " +
                    " FROM      dbo.Kardex " +
                    " WHERE     (clave_unica = @clave_unica) AND (clave_materia = @materia)  AND " +
                    "           (clave_ciclo_escolar = @ciclo) AND " +
                    "           (periodo = @periodo)  AND (clave_tipo_examen = @tipo_examen) AND " +
                    "           (CONVERT(VARCHAR, mesregularizacion) LIKE @mes) ";

                // Same Kardex lookup as in obtenNumeroFecha: the month is compared as text with
                // LIKE, and the date is formatted as dd/mm/yyyy.
                DataTable consulta_alus_kardex = new DataTable();
                consultaDatos(ref consulta_alus_kardex, txt_consulta_kardex,
                    new SqlParameter("@clave_unica", clave_unica),
                    new SqlParameter("@materia", clave_materia_),
                    new SqlParameter("@ciclo", clave_ciclo_escolar),
                    new SqlParameter("@periodo", periodo),
                    new SqlParameter("@tipo_examen", tipo_examen),
                    new SqlParameter("@mes", mes));

                // As in the other lookup, only the first Kardex row for each student is examined.
                if (consulta_alus_kardex.Rows.Count > 0)
                {
                    if (consulta_alus_kardex.Rows[0]["numero_acta"].ToString().Trim(new char[] { ' ', '0' }) != "" ||
                        consulta_alus_kardex.Rows[0]["fecha_acta"].ToString().Trim(new char[] { ' ' }) != "")
                    {
                        numero_acta = consulta_alus_kardex.Rows[0]["numero_acta"].ToString().Trim();
                        fecha_acta = consulta_alus_kardex.Rows[0]["fecha_acta"].ToString();
                        return 1;
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// SqlDataAdapter opens and closes its own connection around Fill, and Fill adds rows to
        /// whatever the passed table already holds. A SqlParameter can belong to only one command's
        /// collection, which is why every caller builds new parameter objects for each call.
        /// </summary>
        private void consultaDatos(ref DataTable consulta, string txt_consulta, params SqlParameter[] parametros)
        {
            SqlDataAdapter Adaptador = new SqlDataAdapter(txt_consulta, CADENA_CONEXION);
            if (parametros != null)
                Adaptador.SelectCommand.Parameters.AddRange(parametros);
            Adaptador.Fill(consulta);
        }

        #region Archivo
        /// <summary>
        /// Gets the missing-grade rows, turns them into the report's column layout, then resets the
        /// viewer and loads a report definition from the stream built by
        /// inyectaParametrosEnReporte. The cycle text passed in is the part before the first '~',
        /// trimmed, so "X ~ Y" becomes "X".
        /// </summary>
        private void ReporteFaltanMateriasImpreso()
        {
            DataTable dt = llenaTabla(obtenInfo_PA());

            // Reset drops the previous definition and data sources, so a new definition can be
            // loaded in local processing mode.
            reportViewerFaltanCalifs.Reset();
            reportViewerFaltanCalifs.ProcessingMode = ProcessingMode.Local;

            var reportMemoryStream = inyectaParametrosEnReporte("Reporte_Faltan_Califs",
                NOMBRE_DEPENDENCIA,
                textBoxCicloEscolar.Text.Split('~')[0].Trim());

            reportViewerFaltanCalifs.LocalReport.LoadReportDefinition(reportMemoryStream);

            // The data source names have to match the dataset names in the report definition:
            // DataSet1 holds the rows and DataSet2 the logo table dtLOGO.
            reportViewerFaltanCalifs.LocalReport.DataSources.Clear();
            reportViewerFaltanCalifs.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
            reportViewerFaltanCalifs.LocalReport.DataSources.Add(new ReportDataSource("DataSet2", dtLOGO));
            reportViewerFaltanCalifs.RefreshReport();
            reportViewerFaltanCalifs.Visible = true;
        }

        /// <summary>
        /// Chooses between the partial and final stored procedures and works out the exam-type
        /// number from the combo text. For partials the number is the second word, so "PARCIAL 2"
        /// gives 2; text with no space raises IndexOutOfRangeException, and a second word that is
        /// not a number raises FormatException.
        /// </summary>
        private DataTable obtenInfo_PA()
        {
            string sp_name = "";
            int ex_tipo = 0;
            if (comboBoxTipoDeExamen.Text.Contains("PARCIAL"))
            {
                sp_name = "EntregaCalifs_FaltantesParciales";
                ex_tipo = Convert.ToInt32(comboBoxTipoDeExamen.Text.Split(' ')[1]);
            }
            else
            {
                sp_name = "EntregaCalifs_FaltantesFinales";
                // Each recognised final-exam text maps to 1 through 4; any other text leaves
                // ex_tipo at 0 and still calls the finals procedure.
                switch (comboBoxTipoDeExamen.Text)
                {
                    case "ORDINARIO":
                        ex_tipo = 1;
                        break;
                    case "EXTRAORDINARIO":
                        ex_tipo = 2;
                        break;
                    case "TÍTULO":
                        ex_tipo = 3;
                        break;
                    case "REGULARIZACIÓN":
                        ex_tipo = 4;
                        break;
                }
            }

            // The cycle and period are sent as VarChar with sizes 9 and 2, the exam type as Int,
            // and @mostrar_ingles is always false.
            var dt_par = ExecSpToTable(CADENA_CONEXION, sp_name,
                new SqlParameter("@ciclo", SqlDbType.VarChar, 9) { Value = g_parametros.clave_ciclo_escolar },
                new SqlParameter("@periodo", SqlDbType.VarChar, 2) { Value = g_parametros.periodo },
                new SqlParameter("@tipo_examen", SqlDbType.Int) { Value = ex_tipo },
                new SqlParameter("@mostrar_ingles", SqlDbType.Bit) { Value = false }
            );

            return dt_par;
        }

        /// <summary>
        /// Builds the pending-count text, adding the enrolled total only when the result set has an
        /// n_inscritos column: 3 and 25 give "3 de 25", otherwise just "3".
        /// </summary>
        private string TextoPendientes(DataRow row)
        {
            string pendientes = row["numero_de_alumnos"].ToString();
            if (row.Table.Columns.Contains("n_inscritos"))
                return pendientes + " de " + row["n_inscritos"].ToString();
            else
                return pendientes;
        }

        /// <summary>
        /// Copies the procedure's rows into the fixed columns the report expects. clave_materia is
        /// filled from clave_habitat and clave_unica is always "0". id goes through ToString and
        /// then ToInt64, so a null id (empty text) raises FormatException.
        /// </summary>
        private DataTable llenaTabla(DataTable dt_pa)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(long));
            dt.Columns.Add("numero", typeof(string));
            dt.Columns.Add("materia", typeof(string));
            dt.Columns.Add("clave_materia", typeof(string));
            dt.Columns.Add("clave_grupo", typeof(string));
            dt.Columns.Add("rpe_profesor", typeof(string));
            dt.Columns.Add("profesor", typeof(string));
            dt.Columns.Add("examen", typeof(string));
            dt.Columns.Add("clave_unica", typeof(string));
            for (int a = 0; a < dt_pa.Rows.Count; a++)
                dt.Rows.Add(
                    Convert.ToInt64(dt_pa.Rows[a]["id"].ToString()),
                    TextoPendientes(dt_pa.Rows[a]),
                    dt_pa.Rows[a]["nombre_materia"].ToString(),
                    dt_pa.Rows[a]["clave_habitat"].ToString(),
                    dt_pa.Rows[a]["clave_grupo"].ToString(),
                    dt_pa.Rows[a]["rpe_profesor"].ToString(),
                    dt_pa.Rows[a]["nombre_profesor"].ToString(),
                    dt_pa.Rows[a]["desc_tipo_examen"].ToString(),
                "0"
                );

            return dt;
        }

        /// <summary>
        /// Runs a stored procedure with a 60-second timeout and returns all of its first result
        /// set. The using blocks dispose the adapter, command and connection even when Fill throws,
        /// and the returned DataTable can still be used after they are disposed.
        /// </summary>
        public static DataTable ExecSpToTable(string connectionString, string spName, params SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            using (SqlCommand cmd = new SqlCommand(spName, connection))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandTimeout = 60; // 60 segundos
                if (parameters != null)
                    cmd.Parameters.AddRange(parameters);

                DataTable dt = new DataTable();
                connection.Open();
                da.Fill(dt);


                return dt; // retorna un objeto DataTable directamente
            }
        }


        #endregion

        /// <summary>
        /// Empties and hides all four grids. Rows.Clear only works on grids without a DataSource;
        /// on a data-bound grid it throws InvalidOperationException.
        /// </summary>
        private void limpiaGrids()
        {
            dataGridViewGruposFaltanCalificaciones.Rows.Clear();
            dataGridViewListaActas.Rows.Clear();
            dataGridViewPorMateria.Rows.Clear();
            dataGridViewListadoGposInscritos.Rows.Clear();

            dataGridViewGruposFaltanCalificaciones.Visible = false;
            dataGridViewListaActas.Visible = false;
            dataGridViewPorMateria.Visible = false;
            dataGridViewListadoGposInscritos.Visible = false;

            
        }


    }
}
