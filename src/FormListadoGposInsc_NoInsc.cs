/*
 * A Windows Forms window where the user picks a school term or full school year, a career and an
 * area and department, and the choices are gathered into one parameter set for group listing
 * reports. The constructor stores the connection string, display mode and user group, then points
 * the settings and every table adapter at that connection. Load fetches the logo and faculty data,
 * sizes the window, resets the ordering and parameters, and starts a one-shot timer that fills the
 * combo boxes. Each combo change starts its own timer, and that tick handler stops the timer,
 * clears the report and copies the selection into the shared g_parametros struct. Combo items join
 * visible text and hidden keys with '~', and the handlers get the keys back with Split('~').
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Threading;
using Microsoft.Reporting.WinForms;

namespace ListadoGposInsc_NoInsc
{
    public partial class FormListadoGposInsc_NoInsc : Form
    {
        /// <summary>
        /// Upper bound for the enrolled-students range, written into max_inscritos each time the
        /// parameters are reset.
        /// </summary>
        int MAX_ALUMNOS = 1000;
        /// <summary>
        /// Separator for area and department items: a long run of spaces, then '~'. The key is
        /// appended after it, far to the right of the name, and Split('~')[1] reads it back.
        /// </summary>
        string SEPARADOR = "                                                                                                                                                                                    ~";
        /// <summary>
        /// Filled by cargaLogoSeguro during Load. If the logo query fails it holds an empty Logo
        /// table, not null.
        /// </summary>
        DataTable dtLOGO;

        bool POR_MATERIA = false;
        /// <summary>
        /// Six, matching the six names in CRITERIOS and the orden1 to orden6 fields of
        /// ParametrosReporte.
        /// </summary>
        int N_CRITERIOS_ORDEN = 6;
        decimal _TIPO_EXAMEN = -1M;

        /// <summary>
        /// ID_DEPENDENCIA, NOMBRE_DEPENDENCIA and PARCIALES_X_MATERIA come from the first faculty
        /// row in Load. They keep "" and 0 when that query returns no rows or fails before reaching
        /// them.
        /// </summary>
        string ID_DEPENDENCIA = "";
        string NOMBRE_DEPENDENCIA = "";

        int PARCIALES_X_MATERIA = 0;

        /// <summary>
        /// Value type holding every report filter. It is changed field by field through the
        /// g_parametros field, so no copy is ever made. Each grado slot holds a level letter, or "
        /// " when that level is left out.
        /// </summary>
        struct ParametrosReporte
        {
            public string desc_ciclo_escolar, clave_ciclo_escolar, periodo;
            public int min_inscritos, max_inscritos;
            public string carrera, rpe_profesor;
            public string materia;
            public string gradoL, gradoE, gradoM, gradoD;
            public string clave_area, clave_departamento;
            public string orden1,orden2,orden3,orden4,orden5,orden6;
        }

        /// <summary>
        /// The one parameter set shared by all handlers. Each selection handler rewrites only its
        /// own fields, so the values are whatever the latest ticks left.
        /// </summary>
        ParametrosReporte g_parametros = new ParametrosReporte();

        /// <summary>
        /// "GRID" gives the on-screen header text in Load. Any other value gives the print header.
        /// </summary>
        string MODO_DE_MOSTRAR_EL_REPORTE = "";

        /// <summary>
        /// Search kinds. g_opcionBusqueda starts at Materia.
        /// </summary>
        enum OpcionBusqueda { Nada, Carrera, Materia, Paquete, Profesor };

        OpcionBusqueda g_opcionBusqueda = OpcionBusqueda.Materia;

        /// <summary>
        /// One flag per report viewer (listing, missing grades, acta records), all false at
        /// construction.
        /// </summary>
        bool G_CONFIGURADO_reportViewerListadoGposInscritos = false;
        bool G_CONFIGURADO_reportViewerFaltanCalifs = false;
        bool G_CONFIGURADO_reportViewerACTAS = false;

        string CADENA_CONEXION = "";
        /// <summary>
        /// Display names of the six ordering criteria, in the same count as N_CRITERIOS_ORDEN.
        /// </summary>
        string[] CRITERIOS = { "Carrera", "Nivel", "Paquete", "Materia", "Grupo", "Profesor" };
        string GRUPO = "";

        /// <summary>
        /// grupo must not be null, because Trim is called on it. The adapters are designer fields,
        /// so cambiaCadenaConexion runs only after InitializeComponent.
        /// </summary>
        public FormListadoGposInsc_NoInsc(string cadena_conexion, string modo_de_mostrar_el_reporte, string grupo)
        {
            CADENA_CONEXION = cadena_conexion;
            MODO_DE_MOSTRAR_EL_REPORTE = modo_de_mostrar_el_reporte;
            // Stored upper-cased, so the Contains checks in Load match whatever case the caller
            // used.
            GRUPO = grupo.Trim().ToUpper();

            InitializeComponent();

            cambiaCadenaConexion(CADENA_CONEXION);
        }

        /// <summary>
        /// Saves the connection string into the application settings so it persists, then sets it
        /// on each table adapter. An adapter added to the form must get a line here, or it keeps
        /// its designer connection string.
        /// </summary>
        private void cambiaCadenaConexion(string cadena_conexion)
        {
            ListadoGposInsc_NoInsc.Properties.Settings.Default.escolarConnectionString = cadena_conexion;
            ListadoGposInsc_NoInsc.Properties.Settings.Default.Save();

            areasTableAdapter.Connection.ConnectionString = cadena_conexion;
            base_ProfesoresQueFaltanDeEntregCalifsTableAdapter.Connection.ConnectionString = cadena_conexion;
            carrerasTableAdapter.Connection.ConnectionString = cadena_conexion;
            ciclosEscolaresTableAdapter.Connection.ConnectionString = cadena_conexion;
            departamentosTableAdapter.Connection.ConnectionString = cadena_conexion;
            impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter.Connection.ConnectionString = cadena_conexion;
            listaTotalesGruposInscritosImpresoTableAdapter.Connection.ConnectionString = cadena_conexion;
            obtenNAlumnosInscritosPorGpoTableAdapter.Connection.ConnectionString = cadena_conexion;
            opcionesMateriaTableAdapter.Connection.ConnectionString = cadena_conexion;
            opcionesProfesoresTableAdapter.Connection.ConnectionString = cadena_conexion;
            profesoresTableAdapter.Connection.ConnectionString = cadena_conexion;
            obtenNAlumnosAprobadosTableAdapter.Connection.ConnectionString = cadena_conexion;
            kardex_TodosTableAdapter.Connection.ConnectionString = cadena_conexion;
            kardexTableAdapter.Connection.ConnectionString = cadena_conexion;
            esMateriaBuscadaTableAdapter.Connection.ConnectionString = cadena_conexion;
            facultadTableAdapter.Connection.ConnectionString = cadena_conexion;
            logoTableAdapter.Connection.ConnectionString = cadena_conexion;
        }

        private void defineTamanoDeLaVentana()
        {
            // Both sizes come from the screen that holds point (0,0).
            int ancho = Screen.GetBounds(new Point(0,0)).Width;
            int alto = Screen.GetBounds(new Point(0, 0)).Height;

            // Only screens shorter than 1024 pixels change the window. Example: alto 900 gives
            // Height 847 and Width Math.Round(847 * 1.65) = Math.Round(1397.55) = 1398. Taller
            // screens keep the designer size and border style.
            if (alto < 1024)
            {
                this.Height = alto - 53;
                this.Width = (int)Math.Round(this.Height * 1.65M);

                // The smaller window becomes sizable, so the user can resize it.
                this.FormBorderStyle = FormBorderStyle.Sizable;
            }
        }

        /// <summary>
        /// Returns a new, empty typed table with the Logo schema, used as the fallback value.
        /// </summary>
        private DataTable creaTablaLogoVacia()
        {
            return new escolarDataSet.LogoDataTable();
        }

        /// <summary>
        /// dtLOGO is a table before and after the query. Any exception from GetData is swallowed
        /// and replaced by an empty table, so later users of the logo see zero rows instead of
        /// null.
        /// </summary>
        private void cargaLogoSeguro()
        {
            dtLOGO = creaTablaLogoVacia();

            try
            {
                dtLOGO = logoTableAdapter.GetData();                
            }
            catch 
            {
                dtLOGO = creaTablaLogoVacia();
            }
        }

        private void FormListadoGposInsc_NoInsc_Load(object sender, EventArgs e)
        {
            cargaLogoSeguro();

            defineTamanoDeLaVentana();

            // panel1 stays visible only when the group name contains one of the three listed
            // names. Otherwise it is hidden and panel3 moves left by half of panel1's width.
            // Example: panel1 width 200 and panel3 at x = 500 puts panel3 at x = 400.
            if (!GRUPO.Contains("SUPERVISORESESCOLARVISUAL") && !GRUPO.Contains("GRUPO-COMPUTACION") && !GRUPO.Contains("COMPUTO-MAESTROS"))
            {
                panel1.Visible = false;
                panel3.Location = new Point(panel3.Location.X - (panel1.Size.Width) / 2, panel3.Location.Y);
            }

            try
            {
                // Only the first row is read. Convert.ToInt32 throws on a non-numeric
                // parcialesxmateria, and the catch below handles it, leaving any fields already
                // set before the throw.
                DataTable dt = this.facultadTableAdapter.GetData();
                if (dt.Rows.Count > 0)
                {
                    ID_DEPENDENCIA = dt.Rows[0]["id_dependencia"].ToString();
                    PARCIALES_X_MATERIA = Convert.ToInt32( dt.Rows[0]["parcialesxmateria"].ToString() );
                    NOMBRE_DEPENDENCIA = dt.Rows[0]["nombre"].ToString();
                }

                // inicializaOrdenes and inicializaParametrosDelReporte both run on the success
                // path and in the catch, so the ordering and parameters are reset whether or not
                // the faculty query works.
                inicializaOrdenes();
                comboBoxTipoDeExamen.SelectedIndex = 0;

                if (MODO_DE_MOSTRAR_EL_REPORTE == "GRID") textBoxEncabezado.Text = "CONSULTAR LISTA DE GRUPOS EN PANTALLA";
                else textBoxEncabezado.Text = "IMPRIMIR REPORTE DE LISTA DE GRUPOS";

                inicializaParametrosDelReporte();

                // The timer starts last and only on success. The combos are filled on its first
                // tick, after Load returns. When the catch runs, they stay empty.
                timerInicializaControles.Start();
            }
            catch (Exception ex)
            {
                inicializaOrdenes();
                inicializaParametrosDelReporte();
                MessageBox.Show("No se pudo inicializar la conexion a la base de datos.\r\n\r\n" + ex.Message, "ATENCION", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        

        /// <summary>
        /// Resets the parameters so they match everything: all careers, teachers, subjects, areas
        /// and departments ("%"), all four degree levels, and 0 to MAX_ALUMNOS enrolled students.
        /// The period is left empty until a period is chosen.
        /// </summary>
        private void inicializaParametrosDelReporte()
        {
            // Also runs in the catch of Load, so a failed startup still leaves match-all values in
            // every filter except the period.
            g_parametros.desc_ciclo_escolar = "";
            g_parametros.clave_ciclo_escolar = "";
            g_parametros.periodo = "";
            g_parametros.min_inscritos = 0;
            g_parametros.max_inscritos = MAX_ALUMNOS;
            g_parametros.carrera = "%";
            g_parametros.rpe_profesor = "%";
            g_parametros.materia = "%";
            g_parametros.gradoL = "L";
            g_parametros.gradoE = "E";
            g_parametros.gradoM = "M";
            g_parametros.gradoD = "D";
            g_parametros.clave_area = "%";
            g_parametros.clave_departamento = "%";
            g_parametros.orden1 = "";
            g_parametros.orden2 = "";
            g_parametros.orden3 = "";
            g_parametros.orden4 = "";
            g_parametros.orden5 = "";
            g_parametros.orden6 = "";
        }

        /// <summary>
        /// The timer stops first, so the fill happens once. Each fill method selects index 0, which
        /// raises its SelectedIndexChanged handler and sets the matching parameters.
        /// </summary>
        private void timerInicializaControles_Tick(object sender, EventArgs e)
        {
            timerInicializaControles.Stop();
            llenaCiclosescolares();
            llenaCarreras();
            
            // llenaAreas selects "Todas", which loads the departments, and that in turn writes the
            // area and department keys into g_parametros.
            llenaAreas();
        }

        private void llenaCiclosescolares()
        {
            // One row per term. The same clave_ciclo_escolar can appear in several rows with
            // different periodo values.
            DataTable dt = ciclosEscolaresTableAdapter.GetData();

            // Plays the same role as SEPARADOR, but is longer. Items come out as description,
            // spaces, "~clave~periodo", so Split('~') yields the padded description, the clave and
            // the periodo, in that order.
            string cadena = "                                                                                                                                                                                                                                                                                                                                ~";
            string ciclo_escolar_anterior = "";
            for (int i = 0; i < dt.Rows.Count; i++)
            {

                // Fall terms (S1), winter (IV) and full year (AN) show the first year of the
                // clave, while spring (S2) and summer (VE) show the second. Example: clave
                // "2015-2016" with S1 shows "AGOSTO - DICIEMBRE 2015", and with S2 shows "ENERO -
                // JUNIO 2016". Any other periodo yields "" and is not listed.
                string valor = dt.Rows[i]["periodo"].ToString() == "S1" ? "AGOSTO - DICIEMBRE " + dt.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[0]
                    + cadena + dt.Rows[i]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[i]["periodo"].ToString()
                    : dt.Rows[i]["periodo"].ToString() == "IV" ? "INVIERNO " + dt.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[0]
                    + cadena + dt.Rows[i]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[i]["periodo"].ToString()
                    : dt.Rows[i]["periodo"].ToString() == "AN" ? "AÑO " + dt.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[0]
                    + cadena + dt.Rows[i]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[i]["periodo"].ToString()
                    : dt.Rows[i]["periodo"].ToString() == "S2" ? "ENERO - JUNIO " + dt.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[1]
                    + cadena + dt.Rows[i]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[i]["periodo"].ToString()
                    : dt.Rows[i]["periodo"].ToString() == "VE" ? "VERANO " + dt.Rows[i]["clave_ciclo_escolar"].ToString().Split('-')[1]
                    + cadena + dt.Rows[i]["clave_ciclo_escolar"].ToString() + "~" + dt.Rows[i]["periodo"].ToString() : "";

                // Rows with an unlisted periodo still add their clave to the full-year list below.
                if (valor != "") comboBoxCicloEscolar.Items.Add(valor);

                // Only consecutive repeats are dropped. Each clave appears once only if the query
                // returns rows with the same clave next to each other.
                if (ciclo_escolar_anterior != dt.Rows[i]["clave_ciclo_escolar"].ToString())
                {
                    ciclo_escolar_anterior = dt.Rows[i]["clave_ciclo_escolar"].ToString();
                    comboBoxCicloEscolarCompleto.Items.Add(dt.Rows[i]["clave_ciclo_escolar"].ToString());
                }
            }

            // The full-year combo is set first, so that its timer ticks first and the visible
            // period combo gives the parameters the window starts with.
            if (comboBoxCicloEscolarCompleto.Items.Count > 0) comboBoxCicloEscolarCompleto.SelectedIndex = 0;
            // With no rows, neither combo gets a selection, so neither timer starts and the period
            // parameters stay "".
            if (comboBoxCicloEscolar.Items.Count > 0) comboBoxCicloEscolar.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds a single style object and assigns it to the first cell of every row in the
        /// options grid. true gives white text on royal blue when selected; false gives black on
        /// mint cream.
        /// </summary>
        private void renglonSeleccionado(bool activacion)
        {
            DataGridViewCellStyle dgvcs1 = new DataGridViewCellStyle();
            if (activacion == true)
            {
                dgvcs1.SelectionForeColor = System.Drawing.Color.White;
                dgvcs1.SelectionBackColor = System.Drawing.Color.RoyalBlue;
                
            }
            else
            {
                dgvcs1.SelectionForeColor = System.Drawing.Color.Black;
                dgvcs1.SelectionBackColor = System.Drawing.Color.MintCream;
                
            }

            for (int i = 0; i < dataGridViewOpcionesBusqueda.Rows.Count; i++)
                dataGridViewOpcionesBusqueda.Rows[i].Cells[0].Style = dgvcs1;
        }

        /// <summary>
        /// The four fixed items come first, with keys TOD., LIC., POS. and TEC. after the '~'.
        /// Selecting index 0 starts the career timer with TOD., which means all careers and all
        /// levels.
        /// </summary>
        private void llenaCarreras()
        {
            string cadena = "                                                                                                                                                                                                                                                                                                                                ~";
            comboBoxCarrera.Items.Add("TODAS LAS CARRERAS DE LICENCIATURA Y POSGRADO" + cadena + "TOD.");
            comboBoxCarrera.Items.Add("TODAS LAS CARRERAS DE LICENCIATURA" + cadena + "LIC.");
            comboBoxCarrera.Items.Add("TODAS LAS CARRERAS DE POSGRADO" + cadena + "POS.");
            comboBoxCarrera.Items.Add("TECNICO" + cadena + "TEC.");
            

            DataTable dt;
                       
            // Real careers are added level by level (L, E, M, then D), using the "carreras" column
            // text as it comes. timerActualizaCarrera_Tick reads Split('~')[1], so that text must
            // contain a '~', or that tick throws IndexOutOfRangeException.
            dt = carrerasTableAdapter.GetData("L");
            for (int i = 0; i < dt.Rows.Count; i++) comboBoxCarrera.Items.Add(dt.Rows[i]["carreras"].ToString());

            DataTable dt1;
            dt1 = carrerasTableAdapter.GetData("E");
            for (int i = 0; i < dt1.Rows.Count; i++) comboBoxCarrera.Items.Add(dt1.Rows[i]["carreras"].ToString());

            DataTable dt2;
            dt2 = carrerasTableAdapter.GetData("M");
            for (int i = 0; i < dt2.Rows.Count; i++) comboBoxCarrera.Items.Add(dt2.Rows[i]["carreras"].ToString());

            DataTable dt3;
            dt3 = carrerasTableAdapter.GetData("D");
            for (int i = 0; i < dt3.Rows.Count; i++) comboBoxCarrera.Items.Add(dt3.Rows[i]["carreras"].ToString());
                        

            if (comboBoxCarrera.Items.Count > 0) comboBoxCarrera.SelectedIndex = 0;
        }

        /// <summary>
        /// Clears the area text box and combo before refilling, so a second call does not duplicate
        /// items.
        /// </summary>
        private void llenaAreas()
        {
            textBoxArea.Text = "";
            comboBoxArea.Items.Clear();

            DataTable dt = areasTableAdapter.GetData();
            comboBoxArea.Items.Add("Todas" + SEPARADOR + "%");
            // The loop starts at 1, so the first row returned is never listed. "Todas", with key
            // "%", stands at index 0 instead.
            for (int i = 1; i < dt.Rows.Count; i++) comboBoxArea.Items.Add(dt.Rows[i]["nombre"].ToString() + SEPARADOR + dt.Rows[i]["clave_area"].ToString());

            if (comboBoxArea.Items.Count > 0) comboBoxArea.SelectedIndex = 0;
        }

        private void comboBoxArea_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxArea.Text = comboBoxArea.Text;
            textBoxDepartamento.Text = "";
            comboBoxDepartamento.Items.Clear();

            DataTable dt = departamentosTableAdapter.GetData(textBoxArea.Text.Split('~')[1]);
            comboBoxDepartamento.Items.Add("Todos" + SEPARADOR + "%");
            for (int i = 1; i < dt.Rows.Count; i++) comboBoxDepartamento.Items.Add(dt.Rows[i]["nombre"].ToString() + SEPARADOR + dt.Rows[i]["clave_departamento"].ToString());

            if (comboBoxDepartamento.Items.Count > 0) comboBoxDepartamento.SelectedIndex = 0;
        }

        /// <summary>
        /// Writes the area and department keys together. An area change therefore reaches
        /// g_parametros only through the department selection that follows it.
        /// </summary>
        private void comboBoxDepartamento_SelectedIndexChanged(object sender, EventArgs e)
        {
            textBoxDepartamento.Text = comboBoxDepartamento.Text;

            // Both keys come from the text boxes, which hold the full item text. Index 1 of the
            // split is the part after SEPARADOR's '~'.
            g_parametros.clave_area = textBoxArea.Text.Split('~')[1];
            g_parametros.clave_departamento = textBoxDepartamento.Text.Split('~')[1];
}

        /// <summary>
        /// Focus moves to labelPeriodo as soon as the box is entered, so the period text box never
        /// keeps focus.
        /// </summary>
        private void textBoxCicloEscolar_Enter(object sender, EventArgs e)
        {
            labelPeriodo.Focus();
        }

        /// <summary>
        /// Same handling for the career text box.
        /// </summary>
        private void textBoxCarrera_Enter(object sender, EventArgs e)
        {
            labelPeriodo.Focus();
        }

        /// <summary>
        /// The work is done in the timer tick. Start on a running timer does nothing, so several
        /// changes before the tick end in one tick that reads the index selected at that time.
        /// </summary>
        private void comboBoxCicloEscolar_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerActualizaCicloEscolar.Start();
        }

        private void timerActualizaCicloEscolar_Tick(object sender, EventArgs e)
        {
            timerActualizaCicloEscolar.Stop();

            limpiaReporte();

            // Example item "ENERO - JUNIO 2016" + padding + "~2015-2016~S2" gives clave
            // "2015-2016", periodo "S2", and, after Trim removes the padding, desc "ENERO - JUNIO
            // 2016".
            textBoxCicloEscolar.Text = comboBoxCicloEscolar.Items[comboBoxCicloEscolar.SelectedIndex].ToString();
            g_parametros.clave_ciclo_escolar = textBoxCicloEscolar.Text.Split('~')[1];
            g_parametros.periodo = textBoxCicloEscolar.Text.Split('~')[2];
            
            g_parametros.desc_ciclo_escolar = textBoxCicloEscolar.Text.Split('~')[0].Trim();
        }

        private void comboBoxCicloEscolarCompleto_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerActualizaCicloEscolarCompleto.Start();
        }

        /// <summary>
        /// Writes the same three fields as the period tick, so whichever tick runs last decides the
        /// period in g_parametros.
        /// </summary>
        private void timerActualizaCicloEscolarCompleto_Tick(object sender, EventArgs e)
        {
            timerActualizaCicloEscolarCompleto.Stop();

            limpiaReporte();

            // These items are plain claves with no '~', so the whole text is used as clave and
            // description.
            textBoxCicloEscolarCompleto.Text = comboBoxCicloEscolarCompleto.Items[comboBoxCicloEscolarCompleto.SelectedIndex].ToString();
            g_parametros.clave_ciclo_escolar = textBoxCicloEscolarCompleto.Text;
            // "%" matches every period within the chosen school year.
            g_parametros.periodo = "%";

            g_parametros.desc_ciclo_escolar = textBoxCicloEscolarCompleto.Text;            
        }

        private void comboBoxCarrera_SelectedIndexChanged(object sender, EventArgs e)
        {
            timerActualizaCarrera.Start();
        }

        /// <summary>
        /// Stops itself first, then clears the report before reading the selection, in the same
        /// pattern as the period ticks.
        /// </summary>
        private void timerActualizaCarrera_Tick(object sender, EventArgs e)
        {
            timerActualizaCarrera.Stop();
            limpiaReporte();

            textBoxCarrera.Text = comboBoxCarrera.Items[comboBoxCarrera.SelectedIndex].ToString();
            // For a real career this is the key after the '~'. For the fixed items it is replaced
            // below by "%".
            g_parametros.carrera = textBoxCarrera.Text.Split('~')[1];

            // The pseudo-keys widen the career to "%" and choose levels. TOD. takes L, E, M and D.
            // LIC. takes only L. POS. takes E, M and D. TEC. puts "T" in the gradoL slot. Slots
            // set to " " take no level. A real career takes all four levels, as at start.
            if (g_parametros.carrera == "TOD.")
            {
                g_parametros.gradoL = "L";
                g_parametros.gradoE = "E";
                g_parametros.gradoM = "M";
                g_parametros.gradoD = "D";
                g_parametros.carrera = "%";
            }
            else if (g_parametros.carrera == "LIC.")
            {
                g_parametros.gradoL = "L";
                g_parametros.gradoE = " ";
                g_parametros.gradoM = " ";
                g_parametros.gradoD = " ";
                g_parametros.carrera = "%";
            }
            else if (g_parametros.carrera == "POS.")
            {
                g_parametros.gradoL = " ";
                g_parametros.gradoE = "E";
                g_parametros.gradoM = "M";
                g_parametros.gradoD = "D";
                g_parametros.carrera = "%";
            }
            else if (g_parametros.carrera == "TEC.")
            {
                g_parametros.gradoL = "T";
                g_parametros.gradoE = " ";
                g_parametros.gradoM = " ";
                g_parametros.gradoD = " ";
                g_parametros.carrera = "%";
            }            
            else
            {
                g_parametros.gradoL = "L";
                g_parametros.gradoE = "E";
                g_parametros.gradoM = "M";
                g_parametros.gradoD = "D";
            }
        }

        private System.ComponentModel.IContainer components = null;
        private escolarDataSet escolarDataSet;
        private System.Windows.Forms.ComboBox comboBoxCicloEscolar;
        private System.Windows.Forms.TextBox textBoxCicloEscolar;
        private System.Windows.Forms.Timer timerActualizaCicloEscolar;
        private System.Windows.Forms.BindingSource ciclosEscolaresBindingSource;
        /// <summary>
        /// Each table adapter field here has its connection string replaced in
        /// cambiaCadenaConexion.
        /// </summary>
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.CiclosEscolaresTableAdapter ciclosEscolaresTableAdapter;
        private System.Windows.Forms.BindingSource carrerasBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.CarrerasTableAdapter carrerasTableAdapter;
        private System.Windows.Forms.BindingSource profesoresBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ProfesoresTableAdapter profesoresTableAdapter;
        private System.Windows.Forms.TextBox textBoxCarrera;
        /// <summary>
        /// Items hold visible text and a hidden key separated by '~'. textBoxCarrera gets a copy of
        /// the selected item.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCarrera;
        /// <summary>
        /// One-shot timer started at the end of a successful Load, which fills the period, career
        /// and area combos.
        /// </summary>
        private System.Windows.Forms.Timer timerInicializaControles;
        /// <summary>
        /// Started by each career change. Its tick stops it before doing any work.
        /// </summary>
        private System.Windows.Forms.Timer timerActualizaCarrera;
        private System.Windows.Forms.Timer timerActualizaProfesor;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelPeriodo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton radioButtonTodos;
        private System.Windows.Forms.RadioButton radioButtonNoinscritos;
        private System.Windows.Forms.RadioButton radioButtonInscritos;
        private System.Windows.Forms.Button buttonGenerarReporte;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panelReportes;
        private System.Windows.Forms.DataGridView dataGridViewListadoGposInscritos;
        private System.Windows.Forms.TextBox textBoxEncabezado;
        private System.Windows.Forms.BindingSource opcionesMateriaBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.OpcionesMateriaTableAdapter opcionesMateriaTableAdapter;
        private System.Windows.Forms.BindingSource opcionesProfesoresBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.OpcionesProfesoresTableAdapter opcionesProfesoresTableAdapter;
        private System.Windows.Forms.PictureBox pictureBoxEspera;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Timer timerCargaConsultaEnReporte;
        private System.Windows.Forms.TextBox textBoxMateria;
        private System.Windows.Forms.TextBox textBoxProfesor;
        private System.Windows.Forms.Panel panelFiltros;
        private System.Windows.Forms.DataGridView dataGridViewOpcionesBusqueda;
        private System.Windows.Forms.DataGridViewTextBoxColumn busqueda;
        private System.Windows.Forms.Timer timerDibujaBusqueda;
        private System.Windows.Forms.Timer timerBuscaGrupos;
        private System.Windows.Forms.RadioButton radioButtonProfsFaltanEntregarCalifs;
        private System.Windows.Forms.Label labelTipoDeExamen;
        private System.Windows.Forms.TextBox textBoxTipoDeExamen;
        private System.Windows.Forms.ComboBox comboBoxTipoDeExamen;
        private System.Windows.Forms.Timer timerTipoExamen;
        private System.Windows.Forms.BindingSource baseProfesoresQueFaltanDeEntregCalifsBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Base_ProfesoresQueFaltanDeEntregCalifsTableAdapter base_ProfesoresQueFaltanDeEntregCalifsTableAdapter;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// textBoxArea and textBoxDepartamento keep the full selected item text, padding and key
        /// included. The handlers split the key out of these boxes, not out of the combos.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxArea;
        private System.Windows.Forms.ComboBox comboBoxArea;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBoxDepartamento;
        private System.Windows.Forms.ComboBox comboBoxDepartamento;
        private System.Windows.Forms.BindingSource areasBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.AreasTableAdapter areasTableAdapter;
        private System.Windows.Forms.BindingSource departamentosBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.DepartamentosTableAdapter departamentosTableAdapter;
        private System.Windows.Forms.BindingSource obtenNAlumnosInscritosPorGpoBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ObtenNAlumnosInscritosPorGpoTableAdapter obtenNAlumnosInscritosPorGpoTableAdapter;
        private escolarDataSet escolarDataSet1;
        private System.Windows.Forms.BindingSource obtenNAlumnosAprobadosBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ObtenNAlumnosAprobadosTableAdapter obtenNAlumnosAprobadosTableAdapter;
        private System.Windows.Forms.CheckBox checkBoxPorMaterias;
        private System.Windows.Forms.DataGridView dataGridViewPorMateria;
        private System.Windows.Forms.RadioButton radioButtonListasNumerosActasPorGrupos;
        private System.Windows.Forms.BindingSource kardexBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.KardexTableAdapter kardexTableAdapter;
        private System.Windows.Forms.DataGridView dataGridViewListaActas;
        private System.Windows.Forms.BindingSource kardexTodosBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Kardex_TodosTableAdapter kardex_TodosTableAdapter;
        private System.Windows.Forms.Button buttonMandarAExcel;
        private System.Windows.Forms.BindingSource esMateriaBuscadaBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.EsMateriaBuscadaTableAdapter esMateriaBuscadaTableAdapter;
        private System.Windows.Forms.DataGridView dataGridViewGruposFaltanCalificaciones;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.BindingSource listaTotalesGruposInscritosImpresoBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ListaTotalesGruposInscritosImpresoTableAdapter listaTotalesGruposInscritosImpresoTableAdapter;
        private System.Windows.Forms.Panel panelOrden4;
        private System.Windows.Forms.TextBox textBoxOrden4;
        private System.Windows.Forms.ComboBox comboBoxOrden4;
        private System.Windows.Forms.Button buttonOrden4;
        private System.Windows.Forms.Panel panelOrden3;
        private System.Windows.Forms.TextBox textBoxOrden3;
        private System.Windows.Forms.ComboBox comboBoxOrden3;
        private System.Windows.Forms.Button buttonOrden3;
        private System.Windows.Forms.Panel panelOrden2;
        private System.Windows.Forms.TextBox textBoxOrden2;
        private System.Windows.Forms.ComboBox comboBoxOrden2;
        private System.Windows.Forms.Button buttonOrden2;
        private System.Windows.Forms.Panel panelOrden1;
        private System.Windows.Forms.TextBox textBoxOrden1;
        private System.Windows.Forms.ComboBox comboBoxOrden1;
        private System.Windows.Forms.Button buttonOrden1;
        private System.Windows.Forms.Button buttonOrden;
        private System.Windows.Forms.Panel panelOrdenBusqueda;
        private System.Windows.Forms.Panel panelOrden6;
        private System.Windows.Forms.TextBox textBoxOrden6;
        private System.Windows.Forms.ComboBox comboBoxOrden6;
        private System.Windows.Forms.Button buttonOrden6;
        private System.Windows.Forms.Panel panelOrden5;
        private System.Windows.Forms.TextBox textBoxOrden5;
        private System.Windows.Forms.ComboBox comboBoxOrden5;
        private System.Windows.Forms.Button buttonOrden5;
        private System.Windows.Forms.Timer timerConfiguraReportesNumerosActas;
        private System.Windows.Forms.BindingSource facultadBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.FacultadTableAdapter facultadTableAdapter;
        private System.Windows.Forms.DataGridViewTextBoxColumn No;
        private System.Windows.Forms.DataGridViewTextBoxColumn RPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn Profesor;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fecha_Acta;
        private System.Windows.Forms.DataGridViewTextBoxColumn NoActa;
        private System.Windows.Forms.CheckBox checkBoxCiclosCompletos;
        private System.Windows.Forms.Panel panelPeriodo;
        private System.Windows.Forms.Panel panelCiclo;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Holds the plain clave of the selected school year. It is also the description written
        /// into g_parametros.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxCicloEscolarCompleto;
        private System.Windows.Forms.ComboBox comboBoxCicloEscolarCompleto;
        /// <summary>
        /// Started by each full-year combo change. Its tick stops it, clears the report and sets
        /// periodo to "%".
        /// </summary>
        private System.Windows.Forms.Timer timerActualizaCicloEscolarCompleto;
        private System.Windows.Forms.Button buttonTotalesPorCarrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carrera;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nivel;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia;
        private System.Windows.Forms.DataGridViewTextBoxColumn carrera2;
        private System.Windows.Forms.DataGridViewTextBoxColumn nivel_;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn capacidad2;
        private System.Windows.Forms.DataGridViewTextBoxColumn alumnos_inscritos2;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_aprobados2;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_ordinario2;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_extraordinario2;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_titulo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn porcentaje_aprobados2;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Area;
        private System.Windows.Forms.DataGridViewTextBoxColumn _Departamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn Carrera1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nivel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_materia1;
        private System.Windows.Forms.DataGridViewTextBoxColumn grupo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn clave_habitat1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_materia1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_profesor1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dias1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hora_inicio1;
        private System.Windows.Forms.DataGridViewTextBoxColumn hora_termino1;
        private System.Windows.Forms.DataGridViewTextBoxColumn salon1;
        private System.Windows.Forms.DataGridViewTextBoxColumn capacidad1;
        private System.Windows.Forms.DataGridViewTextBoxColumn paquete1;
        private System.Windows.Forms.DataGridViewTextBoxColumn alumnos_inscritos1;
        private System.Windows.Forms.DataGridViewTextBoxColumn total_aprobados1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_ordinario1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_extraordinario1;
        private System.Windows.Forms.DataGridViewTextBoxColumn aprobados_titulo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorcentajeAprobados1;
        private System.Windows.Forms.DataGridViewTextBoxColumn area1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departamento1;
        private System.Windows.Forms.BindingSource logoBindingSource;
        /// <summary>
        /// GetData on this adapter runs inside cargaLogoSeguro, where a failure leaves dtLOGO
        /// empty.
        /// </summary>
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.LogoTableAdapter logoTableAdapter;
        /// <summary>
        /// Each of the three report viewers has a matching G_CONFIGURADO flag, which starts false.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerACTAS;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerListadoGposInscritos;
        private System.Windows.Forms.BindingSource impresionProfesoresQueFaltanDeEntregCalifsBindingSource;
        private ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewerFaltanCalifs;
    }
}
