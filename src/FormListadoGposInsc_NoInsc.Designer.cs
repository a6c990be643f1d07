namespace ListadoGposInsc_NoInsc
{
    partial class FormListadoGposInsc_NoInsc
    {
        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dataGridViewOpcionesBusqueda = new System.Windows.Forms.DataGridView();
            this.textBoxEncabezado = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radioButtonInscritos = new System.Windows.Forms.RadioButton();
            this.radioButtonNoinscritos = new System.Windows.Forms.RadioButton();
            this.radioButtonTodos = new System.Windows.Forms.RadioButton();
            this.radioButtonProfsFaltanEntregarCalifs = new System.Windows.Forms.RadioButton();
            this.radioButtonListasNumerosActasPorGrupos = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panelPeriodo = new System.Windows.Forms.Panel();
            this.labelPeriodo = new System.Windows.Forms.Label();
            this.textBoxCicloEscolar = new System.Windows.Forms.TextBox();
            this.comboBoxCicloEscolar = new System.Windows.Forms.ComboBox();
            this.panelCiclo = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxCicloEscolarCompleto = new System.Windows.Forms.TextBox();
            this.comboBoxCicloEscolarCompleto = new System.Windows.Forms.ComboBox();
            this.checkBoxPorMaterias = new System.Windows.Forms.CheckBox();
            this.checkBoxCiclosCompletos = new System.Windows.Forms.CheckBox();
            this.labelTipoDeExamen = new System.Windows.Forms.Label();
            this.textBoxTipoDeExamen = new System.Windows.Forms.TextBox();
            this.comboBoxTipoDeExamen = new System.Windows.Forms.ComboBox();
            this.buttonGenerarReporte = new System.Windows.Forms.Button();
            this.buttonTotalesPorCarrera = new System.Windows.Forms.Button();
            this.buttonMandarAExcel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxCarrera = new System.Windows.Forms.TextBox();
            this.comboBoxCarrera = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxArea = new System.Windows.Forms.TextBox();
            this.comboBoxArea = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBoxDepartamento = new System.Windows.Forms.TextBox();
            this.comboBoxDepartamento = new System.Windows.Forms.ComboBox();
            this.panelFiltros = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxProfesor = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxMateria = new System.Windows.Forms.TextBox();
            this.panelOrdenBusqueda = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panelOrden1 = new System.Windows.Forms.Panel();
            this.textBoxOrden1 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden1 = new System.Windows.Forms.ComboBox();
            this.buttonOrden1 = new System.Windows.Forms.Button();
            this.panelOrden2 = new System.Windows.Forms.Panel();
            this.textBoxOrden2 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden2 = new System.Windows.Forms.ComboBox();
            this.buttonOrden2 = new System.Windows.Forms.Button();
            this.panelOrden3 = new System.Windows.Forms.Panel();
            this.textBoxOrden3 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden3 = new System.Windows.Forms.ComboBox();
            this.buttonOrden3 = new System.Windows.Forms.Button();
            this.panelOrden4 = new System.Windows.Forms.Panel();
            this.textBoxOrden4 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden4 = new System.Windows.Forms.ComboBox();
            this.buttonOrden4 = new System.Windows.Forms.Button();
            this.panelOrden5 = new System.Windows.Forms.Panel();
            this.textBoxOrden5 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden5 = new System.Windows.Forms.ComboBox();
            this.buttonOrden5 = new System.Windows.Forms.Button();
            this.panelOrden6 = new System.Windows.Forms.Panel();
            this.textBoxOrden6 = new System.Windows.Forms.TextBox();
            this.comboBoxOrden6 = new System.Windows.Forms.ComboBox();
            this.buttonOrden6 = new System.Windows.Forms.Button();
            this.buttonOrden = new System.Windows.Forms.Button();
            this.panelReportes = new System.Windows.Forms.Panel();
            this.pictureBoxEspera = new System.Windows.Forms.PictureBox();
            this.dataGridViewListadoGposInscritos = new System.Windows.Forms.DataGridView();
            this.dataGridViewPorMateria = new System.Windows.Forms.DataGridView();
            this.dataGridViewListaActas = new System.Windows.Forms.DataGridView();
            this.dataGridViewGruposFaltanCalificaciones = new System.Windows.Forms.DataGridView();
            this.reportViewerListadoGposInscritos = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewerACTAS = new Microsoft.Reporting.WinForms.ReportViewer();
            this.reportViewerFaltanCalifs = new Microsoft.Reporting.WinForms.ReportViewer();
            this.timerActualizaCicloEscolar = new System.Windows.Forms.Timer(this.components);
            this.timerInicializaControles = new System.Windows.Forms.Timer(this.components);
            this.timerActualizaCarrera = new System.Windows.Forms.Timer(this.components);
            this.timerActualizaProfesor = new System.Windows.Forms.Timer(this.components);
            this.timerCargaConsultaEnReporte = new System.Windows.Forms.Timer(this.components);
            this.timerDibujaBusqueda = new System.Windows.Forms.Timer(this.components);
            this.timerBuscaGrupos = new System.Windows.Forms.Timer(this.components);
            this.timerTipoExamen = new System.Windows.Forms.Timer(this.components);
            this.timerConfiguraReportesNumerosActas = new System.Windows.Forms.Timer(this.components);
            this.timerActualizaCicloEscolarCompleto = new System.Windows.Forms.Timer(this.components);
            this.escolarDataSet = new ListadoGposInsc_NoInsc.escolarDataSet();
            this.escolarDataSet1 = new ListadoGposInsc_NoInsc.escolarDataSet();
            this.ciclosEscolaresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ciclosEscolaresTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.CiclosEscolaresTableAdapter();
            this.carrerasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.carrerasTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.CarrerasTableAdapter();
            this.profesoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.profesoresTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ProfesoresTableAdapter();
            this.opcionesMateriaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opcionesMateriaTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.OpcionesMateriaTableAdapter();
            this.opcionesProfesoresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.opcionesProfesoresTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.OpcionesProfesoresTableAdapter();
            this.baseProfesoresQueFaltanDeEntregCalifsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.base_ProfesoresQueFaltanDeEntregCalifsTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Base_ProfesoresQueFaltanDeEntregCalifsTableAdapter();
            this.areasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.areasTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.AreasTableAdapter();
            this.departamentosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.departamentosTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.DepartamentosTableAdapter();
            this.obtenNAlumnosInscritosPorGpoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.obtenNAlumnosInscritosPorGpoTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ObtenNAlumnosInscritosPorGpoTableAdapter();
            this.obtenNAlumnosAprobadosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.obtenNAlumnosAprobadosTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ObtenNAlumnosAprobadosTableAdapter();
            this.kardexBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kardexTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.KardexTableAdapter();
            this.kardexTodosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.kardex_TodosTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Kardex_TodosTableAdapter();
            this.esMateriaBuscadaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.esMateriaBuscadaTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.EsMateriaBuscadaTableAdapter();
            this.listaTotalesGruposInscritosImpresoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.listaTotalesGruposInscritosImpresoTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.ListaTotalesGruposInscritosImpresoTableAdapter();
            this.facultadBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.facultadTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.FacultadTableAdapter();
            this.logoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.logoTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.LogoTableAdapter();
            this.impresionProfesoresQueFaltanDeEntregCalifsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter = new ListadoGposInsc_NoInsc.escolarDataSetTableAdapters.Impresion_ProfesoresQueFaltanDeEntregCalifsTableAdapter();
            this.busqueda = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carrera1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nivel1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_habitat1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_materia1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_profesor1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_inicio1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hora_termino1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.salon1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capacidad1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.paquete1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alumnos_inscritos1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_aprobados1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_ordinario1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_extraordinario1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_titulo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorcentajeAprobados1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.area1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departamento1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.carrera2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nivel_ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capacidad2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alumnos_inscritos2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_aprobados2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_ordinario2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_extraordinario2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_titulo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcentaje_aprobados2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Area = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._Departamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Profesor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fecha_Acta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NoActa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nivel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clave_materia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOpcionesBusqueda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListadoGposInscritos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPorMateria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListaActas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGruposFaltanCalificaciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosEscolaresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrerasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.profesoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionesMateriaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionesProfesoresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseProfesoresQueFaltanDeEntregCalifsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.areasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.departamentosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtenNAlumnosInscritosPorGpoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtenNAlumnosAprobadosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kardexBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kardexTodosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.esMateriaBuscadaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaTotalesGruposInscritosImpresoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresionProfesoresQueFaltanDeEntregCalifsBindingSource)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panelPeriodo.SuspendLayout();
            this.panelCiclo.SuspendLayout();
            this.panelFiltros.SuspendLayout();
            this.panelOrdenBusqueda.SuspendLayout();
            this.panelOrden1.SuspendLayout();
            this.panelOrden2.SuspendLayout();
            this.panelOrden3.SuspendLayout();
            this.panelOrden4.SuspendLayout();
            this.panelOrden5.SuspendLayout();
            this.panelOrden6.SuspendLayout();
            this.panelReportes.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewOpcionesBusqueda
            // 
            this.dataGridViewOpcionesBusqueda.AllowUserToAddRows = false;
            this.dataGridViewOpcionesBusqueda.AllowUserToDeleteRows = false;
            this.dataGridViewOpcionesBusqueda.AllowUserToResizeRows = false;
            this.dataGridViewOpcionesBusqueda.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewOpcionesBusqueda.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewOpcionesBusqueda.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewOpcionesBusqueda.ColumnHeadersVisible = false;
            this.dataGridViewOpcionesBusqueda.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.busqueda});
            this.dataGridViewOpcionesBusqueda.Location = new System.Drawing.Point(238, 222);
            this.dataGridViewOpcionesBusqueda.MultiSelect = false;
            this.dataGridViewOpcionesBusqueda.Name = "dataGridViewOpcionesBusqueda";
            this.dataGridViewOpcionesBusqueda.ReadOnly = true;
            this.dataGridViewOpcionesBusqueda.RowHeadersVisible = false;
            this.dataGridViewOpcionesBusqueda.RowTemplate.Height = 23;
            this.dataGridViewOpcionesBusqueda.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewOpcionesBusqueda.Size = new System.Drawing.Size(400, 115);
            this.dataGridViewOpcionesBusqueda.TabIndex = 0;
            this.dataGridViewOpcionesBusqueda.Visible = false;
            this.dataGridViewOpcionesBusqueda.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridViewOpcionesBusqueda_CellClick);
            this.dataGridViewOpcionesBusqueda.Enter += new System.EventHandler(this.dataGridViewOpcionesBusqueda_Enter);
            this.dataGridViewOpcionesBusqueda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridViewOpcionesBusqueda_KeyDown);
            this.dataGridViewOpcionesBusqueda.Leave += new System.EventHandler(this.dataGridViewOpcionesBusqueda_Leave);
            this.dataGridViewOpcionesBusqueda.SelectionChanged += new System.EventHandler(this.dataGridViewOpcionesBusqueda_SelectionChanged);
            // 
            // textBoxEncabezado
            // 
            this.textBoxEncabezado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.textBoxEncabezado.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxEncabezado.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxEncabezado.ForeColor = System.Drawing.Color.Navy;
            this.textBoxEncabezado.Location = new System.Drawing.Point(10, 10);
            this.textBoxEncabezado.Name = "textBoxEncabezado";
            this.textBoxEncabezado.ReadOnly = true;
            this.textBoxEncabezado.Size = new System.Drawing.Size(1160, 28);
            this.textBoxEncabezado.TabIndex = 1;
            this.textBoxEncabezado.TabStop = false;
            this.textBoxEncabezado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxEncabezado.Enter += new System.EventHandler(this.labelEncabezado_Enter);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.radioButtonInscritos);
            this.panel1.Controls.Add(this.radioButtonNoinscritos);
            this.panel1.Controls.Add(this.radioButtonTodos);
            this.panel1.Controls.Add(this.radioButtonProfsFaltanEntregarCalifs);
            this.panel1.Controls.Add(this.radioButtonListasNumerosActasPorGrupos);
            this.panel1.Location = new System.Drawing.Point(10, 48);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(500, 80);
            this.panel1.TabIndex = 2;
            // 
            // radioButtonInscritos
            // 
            this.radioButtonInscritos.AutoSize = true;
            this.radioButtonInscritos.Location = new System.Drawing.Point(8, 6);
            this.radioButtonInscritos.Name = "radioButtonInscritos";
            this.radioButtonInscritos.Size = new System.Drawing.Size(129, 17);
            this.radioButtonInscritos.TabIndex = 0;
            this.radioButtonInscritos.Text = "Grupos inscritos";
            this.radioButtonInscritos.UseVisualStyleBackColor = true;
            this.radioButtonInscritos.CheckedChanged += new System.EventHandler(this.radioButtonInscritos_CheckedChanged);
            // 
            // radioButtonNoinscritos
            // 
            this.radioButtonNoinscritos.AutoSize = true;
            this.radioButtonNoinscritos.Location = new System.Drawing.Point(8, 29);
            this.radioButtonNoinscritos.Name = "radioButtonNoinscritos";
            this.radioButtonNoinscritos.Size = new System.Drawing.Size(150, 17);
            this.radioButtonNoinscritos.TabIndex = 1;
            this.radioButtonNoinscritos.Text = "Grupos no inscritos";
            this.radioButtonNoinscritos.UseVisualStyleBackColor = true;
            this.radioButtonNoinscritos.CheckedChanged += new System.EventHandler(this.radioButtonNoinscritos_CheckedChanged);
            // 
            // radioButtonTodos
            // 
            this.radioButtonTodos.AutoSize = true;
            this.radioButtonTodos.Checked = true;
            this.radioButtonTodos.Location = new System.Drawing.Point(8, 52);
            this.radioButtonTodos.Name = "radioButtonTodos";
            this.radioButtonTodos.Size = new System.Drawing.Size(129, 17);
            this.radioButtonTodos.TabIndex = 2;
            this.radioButtonTodos.TabStop = true;
            this.radioButtonTodos.Text = "Todos los grupos";
            this.radioButtonTodos.UseVisualStyleBackColor = true;
            this.radioButtonTodos.CheckedChanged += new System.EventHandler(this.radioButtonTodos_CheckedChanged);
            // 
            // radioButtonProfsFaltanEntregarCalifs
            // 
            this.radioButtonProfsFaltanEntregarCalifs.AutoSize = true;
            this.radioButtonProfsFaltanEntregarCalifs.Location = new System.Drawing.Point(175, 6);
            this.radioButtonProfsFaltanEntregarCalifs.Name = "radioButtonProfsFaltanEntregarCalifs";
            this.radioButtonProfsFaltanEntregarCalifs.Size = new System.Drawing.Size(325, 17);
            this.radioButtonProfsFaltanEntregarCalifs.TabIndex = 3;
            this.radioButtonProfsFaltanEntregarCalifs.Text = "Grupos que faltan de entregar calificaciones";
            this.radioButtonProfsFaltanEntregarCalifs.UseVisualStyleBackColor = true;
            this.radioButtonProfsFaltanEntregarCalifs.CheckedChanged += new System.EventHandler(this.radioButtonProfsFaltanEntregarCalifs_CheckedChanged);
            // 
            // radioButtonListasNumerosActasPorGrupos
            // 
            this.radioButtonListasNumerosActasPorGrupos.AutoSize = true;
            this.radioButtonListasNumerosActasPorGrupos.Location = new System.Drawing.Point(175, 29);
            this.radioButtonListasNumerosActasPorGrupos.Name = "radioButtonListasNumerosActasPorGrupos";
            this.radioButtonListasNumerosActasPorGrupos.Size = new System.Drawing.Size(199, 17);
            this.radioButtonListasNumerosActasPorGrupos.TabIndex = 4;
            this.radioButtonListasNumerosActasPorGrupos.Text = "Números de actas por grupo";
            this.radioButtonListasNumerosActasPorGrupos.UseVisualStyleBackColor = true;
            this.radioButtonListasNumerosActasPorGrupos.CheckedChanged += new System.EventHandler(this.radioButtonListasNumerosActasPorGrupos_CheckedChanged);
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.panelPeriodo);
            this.panel3.Controls.Add(this.panelCiclo);
            this.panel3.Controls.Add(this.checkBoxPorMaterias);
            this.panel3.Controls.Add(this.checkBoxCiclosCompletos);
            this.panel3.Controls.Add(this.labelTipoDeExamen);
            this.panel3.Controls.Add(this.textBoxTipoDeExamen);
            this.panel3.Controls.Add(this.comboBoxTipoDeExamen);
            this.panel3.Location = new System.Drawing.Point(520, 48);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(420, 80);
            this.panel3.TabIndex = 3;
            // 
            // panelPeriodo
            // 
            this.panelPeriodo.Controls.Add(this.labelPeriodo);
            this.panelPeriodo.Controls.Add(this.textBoxCicloEscolar);
            this.panelPeriodo.Controls.Add(this.comboBoxCicloEscolar);
            this.panelPeriodo.Location = new System.Drawing.Point(4, 13);
            this.panelPeriodo.Name = "panelPeriodo";
            this.panelPeriodo.Size = new System.Drawing.Size(410, 30);
            this.panelPeriodo.TabIndex = 0;
            // 
            // labelPeriodo
            // 
            this.labelPeriodo.AutoSize = true;
            this.labelPeriodo.Location = new System.Drawing.Point(3, 7);
            this.labelPeriodo.Name = "labelPeriodo";
            this.labelPeriodo.Size = new System.Drawing.Size(112, 13);
            this.labelPeriodo.TabIndex = 0;
            this.labelPeriodo.Text = "Periodo escolar:";
            // 
            // textBoxCicloEscolar
            // 
            this.textBoxCicloEscolar.BackColor = System.Drawing.Color.White;
            this.textBoxCicloEscolar.Location = new System.Drawing.Point(130, 4);
            this.textBoxCicloEscolar.Name = "textBoxCicloEscolar";
            this.textBoxCicloEscolar.ReadOnly = true;
            this.textBoxCicloEscolar.Size = new System.Drawing.Size(257, 20);
            this.textBoxCicloEscolar.TabIndex = 1;
            this.textBoxCicloEscolar.Enter += new System.EventHandler(this.textBoxCicloEscolar_Enter);
            // 
            // comboBoxCicloEscolar
            // 
            this.comboBoxCicloEscolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCicloEscolar.FormattingEnabled = true;
            this.comboBoxCicloEscolar.Location = new System.Drawing.Point(130, 4);
            this.comboBoxCicloEscolar.Name = "comboBoxCicloEscolar";
            this.comboBoxCicloEscolar.Size = new System.Drawing.Size(275, 21);
            this.comboBoxCicloEscolar.TabIndex = 2;
            this.comboBoxCicloEscolar.SelectedIndexChanged += new System.EventHandler(this.comboBoxCicloEscolar_SelectedIndexChanged);
            // 
            // panelCiclo
            // 
            this.panelCiclo.Controls.Add(this.label7);
            this.panelCiclo.Controls.Add(this.textBoxCicloEscolarCompleto);
            this.panelCiclo.Controls.Add(this.comboBoxCicloEscolarCompleto);
            this.panelCiclo.Location = new System.Drawing.Point(4, 13);
            this.panelCiclo.Name = "panelCiclo";
            this.panelCiclo.Size = new System.Drawing.Size(410, 30);
            this.panelCiclo.TabIndex = 1;
            this.panelCiclo.Visible = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(3, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Ciclo escolar:";
            // 
            // textBoxCicloEscolarCompleto
            // 
            this.textBoxCicloEscolarCompleto.BackColor = System.Drawing.Color.White;
            this.textBoxCicloEscolarCompleto.Location = new System.Drawing.Point(130, 4);
            this.textBoxCicloEscolarCompleto.Name = "textBoxCicloEscolarCompleto";
            this.textBoxCicloEscolarCompleto.ReadOnly = true;
            this.textBoxCicloEscolarCompleto.Size = new System.Drawing.Size(257, 20);
            this.textBoxCicloEscolarCompleto.TabIndex = 1;
            // 
            // comboBoxCicloEscolarCompleto
            // 
            this.comboBoxCicloEscolarCompleto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCicloEscolarCompleto.FormattingEnabled = true;
            this.comboBoxCicloEscolarCompleto.Location = new System.Drawing.Point(130, 4);
            this.comboBoxCicloEscolarCompleto.Name = "comboBoxCicloEscolarCompleto";
            this.comboBoxCicloEscolarCompleto.Size = new System.Drawing.Size(275, 21);
            this.comboBoxCicloEscolarCompleto.TabIndex = 2;
            this.comboBoxCicloEscolarCompleto.SelectedIndexChanged += new System.EventHandler(this.comboBoxCicloEscolarCompleto_SelectedIndexChanged);
            // 
            // checkBoxPorMaterias
            // 
            this.checkBoxPorMaterias.AutoSize = true;
            this.checkBoxPorMaterias.Location = new System.Drawing.Point(4, 48);
            this.checkBoxPorMaterias.Name = "checkBoxPorMaterias";
            this.checkBoxPorMaterias.Size = new System.Drawing.Size(101, 17);
            this.checkBoxPorMaterias.TabIndex = 2;
            this.checkBoxPorMaterias.Text = "Por materias";
            this.checkBoxPorMaterias.UseVisualStyleBackColor = true;
            this.checkBoxPorMaterias.CheckedChanged += new System.EventHandler(this.checkBoxPorMaterias_CheckedChanged);
            // 
            // checkBoxCiclosCompletos
            // 
            this.checkBoxCiclosCompletos.AutoSize = true;
            this.checkBoxCiclosCompletos.Enabled = false;
            this.checkBoxCiclosCompletos.Location = new System.Drawing.Point(196, 48);
            this.checkBoxCiclosCompletos.Name = "checkBoxCiclosCompletos";
            this.checkBoxCiclosCompletos.Size = new System.Drawing.Size(129, 17);
            this.checkBoxCiclosCompletos.TabIndex = 3;
            this.checkBoxCiclosCompletos.Text = "Ciclos completos";
            this.checkBoxCiclosCompletos.UseVisualStyleBackColor = true;
            this.checkBoxCiclosCompletos.CheckedChanged += new System.EventHandler(this.checkBoxCiclosCompletos_CheckedChanged);
            // 
            // labelTipoDeExamen
            // 
            this.labelTipoDeExamen.AutoSize = true;
            this.labelTipoDeExamen.Location = new System.Drawing.Point(7, 43);
            this.labelTipoDeExamen.Name = "labelTipoDeExamen";
            this.labelTipoDeExamen.Size = new System.Drawing.Size(105, 13);
            this.labelTipoDeExamen.TabIndex = 4;
            this.labelTipoDeExamen.Text = "Tipo de examen:";
            this.labelTipoDeExamen.Visible = false;
            // 
            // textBoxTipoDeExamen
            // 
            this.textBoxTipoDeExamen.BackColor = System.Drawing.Color.White;
            this.textBoxTipoDeExamen.Location = new System.Drawing.Point(134, 39);
            this.textBoxTipoDeExamen.Name = "textBoxTipoDeExamen";
            this.textBoxTipoDeExamen.ReadOnly = true;
            this.textBoxTipoDeExamen.Size = new System.Drawing.Size(257, 20);
            this.textBoxTipoDeExamen.TabIndex = 5;
            this.textBoxTipoDeExamen.Visible = false;
            this.textBoxTipoDeExamen.Enter += new System.EventHandler(this.textBoxTipoDeExamen_Enter);
            // 
            // comboBoxTipoDeExamen
            // 
            this.comboBoxTipoDeExamen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoDeExamen.FormattingEnabled = true;
            this.comboBoxTipoDeExamen.Items.AddRange(new object[] {
            "TODOS",
            "ORDINARIO",
            "EXTRAORDINARIO",
            "TÍTULO",
            "REGULARIZACIÓN"});
            this.comboBoxTipoDeExamen.Location = new System.Drawing.Point(134, 39);
            this.comboBoxTipoDeExamen.Name = "comboBoxTipoDeExamen";
            this.comboBoxTipoDeExamen.Size = new System.Drawing.Size(275, 21);
            this.comboBoxTipoDeExamen.TabIndex = 6;
            this.comboBoxTipoDeExamen.Visible = false;
            this.comboBoxTipoDeExamen.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoDeExamen_SelectedIndexChanged);
            // 
            // buttonGenerarReporte
            // 
            this.buttonGenerarReporte.Location = new System.Drawing.Point(950, 48);
            this.buttonGenerarReporte.Name = "buttonGenerarReporte";
            this.buttonGenerarReporte.Size = new System.Drawing.Size(220, 38);
            this.buttonGenerarReporte.TabIndex = 4;
            this.buttonGenerarReporte.Text = "Generar reporte";
            this.buttonGenerarReporte.UseVisualStyleBackColor = true;
            this.buttonGenerarReporte.Click += new System.EventHandler(this.buttonGenerarReporte_Click);
            // 
            // buttonTotalesPorCarrera
            // 
            this.buttonTotalesPorCarrera.Location = new System.Drawing.Point(950, 92);
            this.buttonTotalesPorCarrera.Name = "buttonTotalesPorCarrera";
            this.buttonTotalesPorCarrera.Size = new System.Drawing.Size(108, 36);
            this.buttonTotalesPorCarrera.TabIndex = 5;
            this.buttonTotalesPorCarrera.Text = "Totales por carrera";
            this.buttonTotalesPorCarrera.UseVisualStyleBackColor = true;
            this.buttonTotalesPorCarrera.Visible = false;
            this.buttonTotalesPorCarrera.Click += new System.EventHandler(this.buttonTotalesPorCarrera_Click);
            this.buttonTotalesPorCarrera.Enter += new System.EventHandler(this.buttonTotalesPorCarrera_Enter);
            // 
            // buttonMandarAExcel
            // 
            this.buttonMandarAExcel.Location = new System.Drawing.Point(1062, 92);
            this.buttonMandarAExcel.Name = "buttonMandarAExcel";
            this.buttonMandarAExcel.Size = new System.Drawing.Size(108, 36);
            this.buttonMandarAExcel.TabIndex = 6;
            this.buttonMandarAExcel.Text = "Mandar a Excel";
            this.buttonMandarAExcel.UseVisualStyleBackColor = true;
            this.buttonMandarAExcel.Visible = false;
            this.buttonMandarAExcel.Click += new System.EventHandler(this.buttonMandarAExcel_Click);
            this.buttonMandarAExcel.Enter += new System.EventHandler(this.buttonMandarAExcel_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(56, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Carrera:";
            // 
            // textBoxCarrera
            // 
            this.textBoxCarrera.BackColor = System.Drawing.Color.White;
            this.textBoxCarrera.Location = new System.Drawing.Point(100, 140);
            this.textBoxCarrera.Name = "textBoxCarrera";
            this.textBoxCarrera.ReadOnly = true;
            this.textBoxCarrera.Size = new System.Drawing.Size(482, 20);
            this.textBoxCarrera.TabIndex = 8;
            this.textBoxCarrera.Enter += new System.EventHandler(this.textBoxCarrera_Enter);
            // 
            // comboBoxCarrera
            // 
            this.comboBoxCarrera.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCarrera.FormattingEnabled = true;
            this.comboBoxCarrera.Location = new System.Drawing.Point(100, 140);
            this.comboBoxCarrera.Name = "comboBoxCarrera";
            this.comboBoxCarrera.Size = new System.Drawing.Size(500, 21);
            this.comboBoxCarrera.TabIndex = 9;
            this.comboBoxCarrera.SelectedIndexChanged += new System.EventHandler(this.comboBoxCarrera_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(620, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Área:";
            // 
            // textBoxArea
            // 
            this.textBoxArea.BackColor = System.Drawing.Color.White;
            this.textBoxArea.Location = new System.Drawing.Point(670, 140);
            this.textBoxArea.Name = "textBoxArea";
            this.textBoxArea.ReadOnly = true;
            this.textBoxArea.Size = new System.Drawing.Size(482, 20);
            this.textBoxArea.TabIndex = 11;
            this.textBoxArea.Enter += new System.EventHandler(this.textBoxArea_Enter);
            // 
            // comboBoxArea
            // 
            this.comboBoxArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxArea.FormattingEnabled = true;
            this.comboBoxArea.Location = new System.Drawing.Point(670, 140);
            this.comboBoxArea.Name = "comboBoxArea";
            this.comboBoxArea.Size = new System.Drawing.Size(500, 21);
            this.comboBoxArea.TabIndex = 12;
            this.comboBoxArea.SelectedIndexChanged += new System.EventHandler(this.comboBoxArea_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 170);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Departamento:";
            // 
            // textBoxDepartamento
            // 
            this.textBoxDepartamento.BackColor = System.Drawing.Color.White;
            this.textBoxDepartamento.Location = new System.Drawing.Point(100, 167);
            this.textBoxDepartamento.Name = "textBoxDepartamento";
            this.textBoxDepartamento.ReadOnly = true;
            this.textBoxDepartamento.Size = new System.Drawing.Size(482, 20);
            this.textBoxDepartamento.TabIndex = 14;
            this.textBoxDepartamento.Enter += new System.EventHandler(this.textBoxDepartamento_Enter);
            // 
            // comboBoxDepartamento
            // 
            this.comboBoxDepartamento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDepartamento.FormattingEnabled = true;
            this.comboBoxDepartamento.Location = new System.Drawing.Point(100, 167);
            this.comboBoxDepartamento.Name = "comboBoxDepartamento";
            this.comboBoxDepartamento.Size = new System.Drawing.Size(500, 21);
            this.comboBoxDepartamento.TabIndex = 15;
            this.comboBoxDepartamento.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepartamento_SelectedIndexChanged);
            // 
            // panelFiltros
            // 
            this.panelFiltros.Controls.Add(this.label2);
            this.panelFiltros.Controls.Add(this.textBoxProfesor);
            this.panelFiltros.Controls.Add(this.label3);
            this.panelFiltros.Controls.Add(this.textBoxMateria);
            this.panelFiltros.Location = new System.Drawing.Point(10, 194);
            this.panelFiltros.Name = "panelFiltros";
            this.panelFiltros.Size = new System.Drawing.Size(1160, 30);
            this.panelFiltros.TabIndex = 16;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Profesor:";
            // 
            // textBoxProfesor
            // 
            this.textBoxProfesor.Location = new System.Drawing.Point(228, 6);
            this.textBoxProfesor.Name = "textBoxProfesor";
            this.textBoxProfesor.Size = new System.Drawing.Size(340, 20);
            this.textBoxProfesor.TabIndex = 1;
            this.textBoxProfesor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxProfesor_KeyDown);
            this.textBoxProfesor.Leave += new System.EventHandler(this.textBoxProfesor_Leave);
            this.textBoxProfesor.TextChanged += new System.EventHandler(this.textBoxProfesor_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(600, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Materia:";
            // 
            // textBoxMateria
            // 
            this.textBoxMateria.Location = new System.Drawing.Point(655, 6);
            this.textBoxMateria.Name = "textBoxMateria";
            this.textBoxMateria.Size = new System.Drawing.Size(500, 20);
            this.textBoxMateria.TabIndex = 3;
            this.textBoxMateria.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMateria_KeyDown);
            this.textBoxMateria.Leave += new System.EventHandler(this.textBoxMateria_Leave);
            this.textBoxMateria.TextChanged += new System.EventHandler(this.textBoxMateria_TextChanged);
            // 
            // panelOrdenBusqueda
            // 
            this.panelOrdenBusqueda.Controls.Add(this.label5);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden1);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden2);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden3);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden4);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden5);
            this.panelOrdenBusqueda.Controls.Add(this.panelOrden6);
            this.panelOrdenBusqueda.Controls.Add(this.buttonOrden);
            this.panelOrdenBusqueda.Location = new System.Drawing.Point(10, 230);
            this.panelOrdenBusqueda.Name = "panelOrdenBusqueda";
            this.panelOrdenBusqueda.Size = new System.Drawing.Size(1160, 34);
            this.panelOrdenBusqueda.TabIndex = 17;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Ordenar por:";
            // 
            // panelOrden1
            // 
            this.panelOrden1.Controls.Add(this.textBoxOrden1);
            this.panelOrden1.Controls.Add(this.comboBoxOrden1);
            this.panelOrden1.Controls.Add(this.buttonOrden1);
            this.panelOrden1.Location = new System.Drawing.Point(76, 2);
            this.panelOrden1.Name = "panelOrden1";
            this.panelOrden1.Size = new System.Drawing.Size(158, 30);
            this.panelOrden1.TabIndex = 1;
            // 
            // textBoxOrden1
            // 
            this.textBoxOrden1.BackColor = System.Drawing.Color.White;
            this.textBoxOrden1.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden1.Name = "textBoxOrden1";
            this.textBoxOrden1.ReadOnly = true;
            this.textBoxOrden1.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden1.TabIndex = 0;
            this.textBoxOrden1.Enter += new System.EventHandler(this.textBoxOrden1_Enter);
            // 
            // comboBoxOrden1
            // 
            this.comboBoxOrden1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden1.FormattingEnabled = true;
            this.comboBoxOrden1.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden1.Name = "comboBoxOrden1";
            this.comboBoxOrden1.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden1.TabIndex = 1;
            this.comboBoxOrden1.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden1_SelectedIndexChanged);
            // 
            // buttonOrden1
            // 
            this.buttonOrden1.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden1.Name = "buttonOrden1";
            this.buttonOrden1.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden1.TabIndex = 2;
            this.buttonOrden1.Text = "ASC";
            this.buttonOrden1.UseVisualStyleBackColor = true;
            this.buttonOrden1.Click += new System.EventHandler(this.buttonOrden1_Click);
            // 
            // panelOrden2
            // 
            this.panelOrden2.Controls.Add(this.textBoxOrden2);
            this.panelOrden2.Controls.Add(this.comboBoxOrden2);
            this.panelOrden2.Controls.Add(this.buttonOrden2);
            this.panelOrden2.Location = new System.Drawing.Point(238, 2);
            this.panelOrden2.Name = "panelOrden2";
            this.panelOrden2.Size = new System.Drawing.Size(158, 30);
            this.panelOrden2.TabIndex = 2;
            // 
            // textBoxOrden2
            // 
            this.textBoxOrden2.BackColor = System.Drawing.Color.White;
            this.textBoxOrden2.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden2.Name = "textBoxOrden2";
            this.textBoxOrden2.ReadOnly = true;
            this.textBoxOrden2.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden2.TabIndex = 0;
            this.textBoxOrden2.Enter += new System.EventHandler(this.textBoxOrden2_Enter);
            // 
            // comboBoxOrden2
            // 
            this.comboBoxOrden2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden2.FormattingEnabled = true;
            this.comboBoxOrden2.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden2.Name = "comboBoxOrden2";
            this.comboBoxOrden2.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden2.TabIndex = 1;
            this.comboBoxOrden2.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden2_SelectedIndexChanged);
            // 
            // buttonOrden2
            // 
            this.buttonOrden2.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden2.Name = "buttonOrden2";
            this.buttonOrden2.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden2.TabIndex = 2;
            this.buttonOrden2.Text = "ASC";
            this.buttonOrden2.UseVisualStyleBackColor = true;
            this.buttonOrden2.Click += new System.EventHandler(this.buttonOrden2_Click);
            // 
            // panelOrden3
            // 
            this.panelOrden3.Controls.Add(this.textBoxOrden3);
            this.panelOrden3.Controls.Add(this.comboBoxOrden3);
            this.panelOrden3.Controls.Add(this.buttonOrden3);
            this.panelOrden3.Location = new System.Drawing.Point(400, 2);
            this.panelOrden3.Name = "panelOrden3";
            this.panelOrden3.Size = new System.Drawing.Size(158, 30);
            this.panelOrden3.TabIndex = 3;
            // 
            // textBoxOrden3
            // 
            this.textBoxOrden3.BackColor = System.Drawing.Color.White;
            this.textBoxOrden3.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden3.Name = "textBoxOrden3";
            this.textBoxOrden3.ReadOnly = true;
            this.textBoxOrden3.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden3.TabIndex = 0;
            this.textBoxOrden3.Enter += new System.EventHandler(this.textBoxOrden3_Enter);
            // 
            // comboBoxOrden3
            // 
            this.comboBoxOrden3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden3.FormattingEnabled = true;
            this.comboBoxOrden3.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden3.Name = "comboBoxOrden3";
            this.comboBoxOrden3.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden3.TabIndex = 1;
            this.comboBoxOrden3.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden3_SelectedIndexChanged);
            // 
            // buttonOrden3
            // 
            this.buttonOrden3.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden3.Name = "buttonOrden3";
            this.buttonOrden3.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden3.TabIndex = 2;
            this.buttonOrden3.Text = "ASC";
            this.buttonOrden3.UseVisualStyleBackColor = true;
            this.buttonOrden3.Click += new System.EventHandler(this.buttonOrden3_Click);
            // 
            // panelOrden4
            // 
            this.panelOrden4.Controls.Add(this.textBoxOrden4);
            this.panelOrden4.Controls.Add(this.comboBoxOrden4);
            this.panelOrden4.Controls.Add(this.buttonOrden4);
            this.panelOrden4.Location = new System.Drawing.Point(562, 2);
            this.panelOrden4.Name = "panelOrden4";
            this.panelOrden4.Size = new System.Drawing.Size(158, 30);
            this.panelOrden4.TabIndex = 4;
            // 
            // textBoxOrden4
            // 
            this.textBoxOrden4.BackColor = System.Drawing.Color.White;
            this.textBoxOrden4.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden4.Name = "textBoxOrden4";
            this.textBoxOrden4.ReadOnly = true;
            this.textBoxOrden4.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden4.TabIndex = 0;
            this.textBoxOrden4.Enter += new System.EventHandler(this.textBoxOrden4_Enter);
            // 
            // comboBoxOrden4
            // 
            this.comboBoxOrden4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden4.FormattingEnabled = true;
            this.comboBoxOrden4.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden4.Name = "comboBoxOrden4";
            this.comboBoxOrden4.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden4.TabIndex = 1;
            this.comboBoxOrden4.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden4_SelectedIndexChanged);
            // 
            // buttonOrden4
            // 
            this.buttonOrden4.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden4.Name = "buttonOrden4";
            this.buttonOrden4.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden4.TabIndex = 2;
            this.buttonOrden4.Text = "ASC";
            this.buttonOrden4.UseVisualStyleBackColor = true;
            this.buttonOrden4.Click += new System.EventHandler(this.buttonOrden4_Click);
            // 
            // panelOrden5
            // 
            this.panelOrden5.Controls.Add(this.textBoxOrden5);
            this.panelOrden5.Controls.Add(this.comboBoxOrden5);
            this.panelOrden5.Controls.Add(this.buttonOrden5);
            this.panelOrden5.Location = new System.Drawing.Point(724, 2);
            this.panelOrden5.Name = "panelOrden5";
            this.panelOrden5.Size = new System.Drawing.Size(158, 30);
            this.panelOrden5.TabIndex = 5;
            // 
            // textBoxOrden5
            // 
            this.textBoxOrden5.BackColor = System.Drawing.Color.White;
            this.textBoxOrden5.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden5.Name = "textBoxOrden5";
            this.textBoxOrden5.ReadOnly = true;
            this.textBoxOrden5.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden5.TabIndex = 0;
            this.textBoxOrden5.Enter += new System.EventHandler(this.textBoxOrden5_Enter);
            // 
            // comboBoxOrden5
            // 
            this.comboBoxOrden5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden5.FormattingEnabled = true;
            this.comboBoxOrden5.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden5.Name = "comboBoxOrden5";
            this.comboBoxOrden5.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden5.TabIndex = 1;
            this.comboBoxOrden5.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden5_SelectedIndexChanged);
            // 
            // buttonOrden5
            // 
            this.buttonOrden5.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden5.Name = "buttonOrden5";
            this.buttonOrden5.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden5.TabIndex = 2;
            this.buttonOrden5.Text = "ASC";
            this.buttonOrden5.UseVisualStyleBackColor = true;
            this.buttonOrden5.Click += new System.EventHandler(this.buttonOrden5_Click);
            // 
            // panelOrden6
            // 
            this.panelOrden6.Controls.Add(this.textBoxOrden6);
            this.panelOrden6.Controls.Add(this.comboBoxOrden6);
            this.panelOrden6.Controls.Add(this.buttonOrden6);
            this.panelOrden6.Location = new System.Drawing.Point(886, 2);
            this.panelOrden6.Name = "panelOrden6";
            this.panelOrden6.Size = new System.Drawing.Size(158, 30);
            this.panelOrden6.TabIndex = 6;
            // 
            // textBoxOrden6
            // 
            this.textBoxOrden6.BackColor = System.Drawing.Color.White;
            this.textBoxOrden6.Location = new System.Drawing.Point(2, 4);
            this.textBoxOrden6.Name = "textBoxOrden6";
            this.textBoxOrden6.ReadOnly = true;
            this.textBoxOrden6.Size = new System.Drawing.Size(88, 20);
            this.textBoxOrden6.TabIndex = 0;
            this.textBoxOrden6.Enter += new System.EventHandler(this.textBoxOrden6_Enter);
            // 
            // comboBoxOrden6
            // 
            this.comboBoxOrden6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOrden6.FormattingEnabled = true;
            this.comboBoxOrden6.Location = new System.Drawing.Point(2, 4);
            this.comboBoxOrden6.Name = "comboBoxOrden6";
            this.comboBoxOrden6.Size = new System.Drawing.Size(106, 21);
            this.comboBoxOrden6.TabIndex = 1;
            this.comboBoxOrden6.SelectedIndexChanged += new System.EventHandler(this.comboBoxOrden6_SelectedIndexChanged);
            // 
            // buttonOrden6
            // 
            this.buttonOrden6.Location = new System.Drawing.Point(110, 3);
            this.buttonOrden6.Name = "buttonOrden6";
            this.buttonOrden6.Size = new System.Drawing.Size(45, 23);
            this.buttonOrden6.TabIndex = 2;
            this.buttonOrden6.Text = "ASC";
            this.buttonOrden6.UseVisualStyleBackColor = true;
            this.buttonOrden6.Click += new System.EventHandler(this.buttonOrden6_Click);
            // 
            // buttonOrden
            // 
            this.buttonOrden.Location = new System.Drawing.Point(1050, 3);
            this.buttonOrden.Name = "buttonOrden";
            this.buttonOrden.Size = new System.Drawing.Size(106, 25);
            this.buttonOrden.TabIndex = 7;
            this.buttonOrden.Text = "Reiniciar orden";
            this.buttonOrden.UseVisualStyleBackColor = true;
            this.buttonOrden.Click += new System.EventHandler(this.buttonOrden_Click);
            // 
            // panelReportes
            // 
            this.panelReportes.Controls.Add(this.pictureBoxEspera);
            this.panelReportes.Controls.Add(this.dataGridViewListadoGposInscritos);
            this.panelReportes.Controls.Add(this.dataGridViewPorMateria);
            this.panelReportes.Controls.Add(this.dataGridViewListaActas);
            this.panelReportes.Controls.Add(this.dataGridViewGruposFaltanCalificaciones);
            this.panelReportes.Controls.Add(this.reportViewerListadoGposInscritos);
            this.panelReportes.Controls.Add(this.reportViewerACTAS);
            this.panelReportes.Controls.Add(this.reportViewerFaltanCalifs);
            this.panelReportes.Location = new System.Drawing.Point(10, 270);
            this.panelReportes.Name = "panelReportes";
            this.panelReportes.Size = new System.Drawing.Size(1160, 520);
            this.panelReportes.TabIndex = 18;
            // 
            // pictureBoxEspera
            // 
            this.pictureBoxEspera.BackColor = System.Drawing.Color.White;
            this.pictureBoxEspera.Image = global::ListadoGposInsc_NoInsc.Properties.Resources.RELOJ;
            this.pictureBoxEspera.Location = new System.Drawing.Point(0, 0);
            this.pictureBoxEspera.Name = "pictureBoxEspera";
            this.pictureBoxEspera.Size = new System.Drawing.Size(1160, 520);
            this.pictureBoxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera.TabIndex = 0;
            this.pictureBoxEspera.TabStop = false;
            this.pictureBoxEspera.Visible = false;
            // 
            // dataGridViewListadoGposInscritos
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewListadoGposInscritos.AllowUserToAddRows = false;
            this.dataGridViewListadoGposInscritos.AllowUserToDeleteRows = false;
            this.dataGridViewListadoGposInscritos.AllowUserToResizeRows = false;
            this.dataGridViewListadoGposInscritos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewListadoGposInscritos.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewListadoGposInscritos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewListadoGposInscritos.ColumnHeadersHeight = 44;
            this.dataGridViewListadoGposInscritos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListadoGposInscritos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Carrera1,
            this.Nivel1,
            this.clave_materia1,
            this.grupo1,
            this.clave_habitat1,
            this.nombre_materia1,
            this.nombre_profesor1,
            this.dias1,
            this.hora_inicio1,
            this.hora_termino1,
            this.salon1,
            this.capacidad1,
            this.paquete1,
            this.alumnos_inscritos1,
            this.total_aprobados1,
            this.aprobados_ordinario1,
            this.aprobados_extraordinario1,
            this.aprobados_titulo1,
            this.PorcentajeAprobados1,
            this.area1,
            this.departamento1});
            dataGridViewCellStyle60.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle60.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle60.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle60.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle60.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dataGridViewListadoGposInscritos.DefaultCellStyle = dataGridViewCellStyle60;
            this.dataGridViewListadoGposInscritos.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewListadoGposInscritos.Name = "dataGridViewListadoGposInscritos";
            this.dataGridViewListadoGposInscritos.ReadOnly = true;
            this.dataGridViewListadoGposInscritos.RowHeadersVisible = false;
            this.dataGridViewListadoGposInscritos.Size = new System.Drawing.Size(1160, 520);
            this.dataGridViewListadoGposInscritos.TabIndex = 1;
            this.dataGridViewListadoGposInscritos.Visible = false;
            this.dataGridViewListadoGposInscritos.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewListadoGposInscritos_CellMouseDown);
            this.dataGridViewListadoGposInscritos.VisibleChanged += new System.EventHandler(this.dataGridViewListadoGposInscritos_VisibleChanged);
            // 
            // dataGridViewPorMateria
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewPorMateria.AllowUserToAddRows = false;
            this.dataGridViewPorMateria.AllowUserToDeleteRows = false;
            this.dataGridViewPorMateria.AllowUserToResizeRows = false;
            this.dataGridViewPorMateria.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewPorMateria.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewPorMateria.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewPorMateria.ColumnHeadersHeight = 44;
            this.dataGridViewPorMateria.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewPorMateria.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.carrera2,
            this.nivel_,
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.grupo2,
            this.capacidad2,
            this.alumnos_inscritos2,
            this.total_aprobados2,
            this.aprobados_ordinario2,
            this.aprobados_extraordinario2,
            this.aprobados_titulo2,
            this.porcentaje_aprobados2,
            this._Area,
            this._Departamento});
            this.dataGridViewPorMateria.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewPorMateria.Name = "dataGridViewPorMateria";
            this.dataGridViewPorMateria.ReadOnly = true;
            this.dataGridViewPorMateria.RowHeadersVisible = false;
            this.dataGridViewPorMateria.Size = new System.Drawing.Size(1160, 520);
            this.dataGridViewPorMateria.TabIndex = 2;
            this.dataGridViewPorMateria.Visible = false;
            this.dataGridViewPorMateria.VisibleChanged += new System.EventHandler(this.dataGridViewPorMateria_VisibleChanged);
            // 
            // dataGridViewListaActas
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewListaActas.AllowUserToAddRows = false;
            this.dataGridViewListaActas.AllowUserToDeleteRows = false;
            this.dataGridViewListaActas.AllowUserToResizeRows = false;
            this.dataGridViewListaActas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewListaActas.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewListaActas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewListaActas.ColumnHeadersHeight = 44;
            this.dataGridViewListaActas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewListaActas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.No,
            this.RPE,
            this.Profesor,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn7,
            this.Fecha_Acta,
            this.NoActa});
            this.dataGridViewListaActas.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewListaActas.Name = "dataGridViewListaActas";
            this.dataGridViewListaActas.ReadOnly = true;
            this.dataGridViewListaActas.RowHeadersVisible = false;
            this.dataGridViewListaActas.Size = new System.Drawing.Size(1160, 520);
            this.dataGridViewListaActas.TabIndex = 3;
            this.dataGridViewListaActas.Visible = false;
            // 
            // dataGridViewGruposFaltanCalificaciones
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewGruposFaltanCalificaciones.AllowUserToAddRows = false;
            this.dataGridViewGruposFaltanCalificaciones.AllowUserToDeleteRows = false;
            this.dataGridViewGruposFaltanCalificaciones.AllowUserToResizeRows = false;
            this.dataGridViewGruposFaltanCalificaciones.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewGruposFaltanCalificaciones.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewGruposFaltanCalificaciones.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridViewGruposFaltanCalificaciones.ColumnHeadersHeight = 44;
            this.dataGridViewGruposFaltanCalificaciones.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewGruposFaltanCalificaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn20,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn5});
            this.dataGridViewGruposFaltanCalificaciones.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewGruposFaltanCalificaciones.Name = "dataGridViewGruposFaltanCalificaciones";
            this.dataGridViewGruposFaltanCalificaciones.ReadOnly = true;
            this.dataGridViewGruposFaltanCalificaciones.RowHeadersVisible = false;
            this.dataGridViewGruposFaltanCalificaciones.Size = new System.Drawing.Size(1160, 520);
            this.dataGridViewGruposFaltanCalificaciones.TabIndex = 4;
            this.dataGridViewGruposFaltanCalificaciones.Visible = false;
            // 
            // reportViewerListadoGposInscritos
            // 
            this.reportViewerListadoGposInscritos.Location = new System.Drawing.Point(0, 0);
            this.reportViewerListadoGposInscritos.Name = "reportViewerListadoGposInscritos";
            this.reportViewerListadoGposInscritos.Size = new System.Drawing.Size(1160, 520);
            this.reportViewerListadoGposInscritos.TabIndex = 5;
            this.reportViewerListadoGposInscritos.Visible = false;
            // 
            // reportViewerACTAS
            // 
            this.reportViewerACTAS.Location = new System.Drawing.Point(0, 0);
            this.reportViewerACTAS.Name = "reportViewerACTAS";
            this.reportViewerACTAS.Size = new System.Drawing.Size(1160, 520);
            this.reportViewerACTAS.TabIndex = 6;
            this.reportViewerACTAS.Visible = false;
            // 
            // reportViewerFaltanCalifs
            // 
            this.reportViewerFaltanCalifs.Location = new System.Drawing.Point(0, 0);
            this.reportViewerFaltanCalifs.Name = "reportViewerFaltanCalifs";
            this.reportViewerFaltanCalifs.Size = new System.Drawing.Size(1160, 520);
            this.reportViewerFaltanCalifs.TabIndex = 7;
            this.reportViewerFaltanCalifs.Visible = false;
            // 
            // timerActualizaCicloEscolar
            // 
            this.timerActualizaCicloEscolar.Interval = 10;
            this.timerActualizaCicloEscolar.Tick += new System.EventHandler(this.timerActualizaCicloEscolar_Tick);
            // 
            // timerInicializaControles
            // 
            this.timerInicializaControles.Interval = 10;
            this.timerInicializaControles.Tick += new System.EventHandler(this.timerInicializaControles_Tick);
            // 
            // timerActualizaCarrera
            // 
            this.timerActualizaCarrera.Interval = 10;
            this.timerActualizaCarrera.Tick += new System.EventHandler(this.timerActualizaCarrera_Tick);
            // 
            // timerActualizaProfesor
            // 
            this.timerActualizaProfesor.Interval = 10;
            // 
            // timerCargaConsultaEnReporte
            // 
            this.timerCargaConsultaEnReporte.Interval = 10;
            this.timerCargaConsultaEnReporte.Tick += new System.EventHandler(this.timerCargaConsultaEnReporte_Tick);
            // 
            // timerDibujaBusqueda
            // 
            this.timerDibujaBusqueda.Interval = 50;
            this.timerDibujaBusqueda.Tick += new System.EventHandler(this.timerDibujaBusqueda_Tick);
            // 
            // timerBuscaGrupos
            // 
            this.timerBuscaGrupos.Interval = 50;
            this.timerBuscaGrupos.Tick += new System.EventHandler(this.timerBuscaGrupos_Tick);
            // 
            // timerTipoExamen
            // 
            this.timerTipoExamen.Interval = 10;
            this.timerTipoExamen.Tick += new System.EventHandler(this.timerTipoExamen_Tick);
            // 
            // timerConfiguraReportesNumerosActas
            // 
            this.timerConfiguraReportesNumerosActas.Interval = 10;
            this.timerConfiguraReportesNumerosActas.Tick += new System.EventHandler(this.timerConfiguraReportesNumerosActas_Tick);
            // 
            // timerActualizaCicloEscolarCompleto
            // 
            this.timerActualizaCicloEscolarCompleto.Interval = 10;
            this.timerActualizaCicloEscolarCompleto.Tick += new System.EventHandler(this.timerActualizaCicloEscolarCompleto_Tick);
            // 
            // escolarDataSet
            // 
            this.escolarDataSet.DataSetName = "escolarDataSet";
            this.escolarDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // escolarDataSet1
            // 
            this.escolarDataSet1.DataSetName = "escolarDataSet";
            this.escolarDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ciclosEscolaresBindingSource
            // 
            this.ciclosEscolaresBindingSource.DataSource = this.escolarDataSet;
            // 
            // carrerasBindingSource
            // 
            this.carrerasBindingSource.DataSource = this.escolarDataSet;
            // 
            // profesoresBindingSource
            // 
            this.profesoresBindingSource.DataSource = this.escolarDataSet;
            // 
            // opcionesMateriaBindingSource
            // 
            this.opcionesMateriaBindingSource.DataSource = this.escolarDataSet;
            // 
            // opcionesProfesoresBindingSource
            // 
            this.opcionesProfesoresBindingSource.DataSource = this.escolarDataSet;
            // 
            // baseProfesoresQueFaltanDeEntregCalifsBindingSource
            // 
            this.baseProfesoresQueFaltanDeEntregCalifsBindingSource.DataSource = this.escolarDataSet;
            // 
            // areasBindingSource
            // 
            this.areasBindingSource.DataSource = this.escolarDataSet;
            // 
            // departamentosBindingSource
            // 
            this.departamentosBindingSource.DataSource = this.escolarDataSet;
            // 
            // obtenNAlumnosInscritosPorGpoBindingSource
            // 
            this.obtenNAlumnosInscritosPorGpoBindingSource.DataSource = this.escolarDataSet;
            // 
            // obtenNAlumnosAprobadosBindingSource
            // 
            this.obtenNAlumnosAprobadosBindingSource.DataSource = this.escolarDataSet;
            // 
            // kardexBindingSource
            // 
            this.kardexBindingSource.DataSource = this.escolarDataSet;
            // 
            // kardexTodosBindingSource
            // 
            this.kardexTodosBindingSource.DataSource = this.escolarDataSet;
            // 
            // esMateriaBuscadaBindingSource
            // 
            this.esMateriaBuscadaBindingSource.DataSource = this.escolarDataSet;
            // 
            // listaTotalesGruposInscritosImpresoBindingSource
            // 
            this.listaTotalesGruposInscritosImpresoBindingSource.DataSource = this.escolarDataSet;
            // 
            // facultadBindingSource
            // 
            this.facultadBindingSource.DataSource = this.escolarDataSet;
            // 
            // logoBindingSource
            // 
            this.logoBindingSource.DataSource = this.escolarDataSet;
            // 
            // impresionProfesoresQueFaltanDeEntregCalifsBindingSource
            // 
            this.impresionProfesoresQueFaltanDeEntregCalifsBindingSource.DataSource = this.escolarDataSet;
            // 
            // busqueda
            // 
            this.busqueda.HeaderText = "busqueda";
            this.busqueda.Name = "busqueda";
            this.busqueda.ReadOnly = true;
            // 
            // Carrera1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Carrera1.DefaultCellStyle = dataGridViewCellStyle9;
            this.Carrera1.HeaderText = "Carrera";
            this.Carrera1.Name = "Carrera1";
            this.Carrera1.ReadOnly = true;
            this.Carrera1.Width = 60;
            // 
            // Nivel1
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Nivel1.DefaultCellStyle = dataGridViewCellStyle10;
            this.Nivel1.HeaderText = "Nivel";
            this.Nivel1.Name = "Nivel1";
            this.Nivel1.ReadOnly = true;
            this.Nivel1.Width = 40;
            // 
            // clave_materia1
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clave_materia1.DefaultCellStyle = dataGridViewCellStyle11;
            this.clave_materia1.HeaderText = "Clave materia";
            this.clave_materia1.Name = "clave_materia1";
            this.clave_materia1.ReadOnly = true;
            this.clave_materia1.Width = 55;
            // 
            // grupo1
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grupo1.DefaultCellStyle = dataGridViewCellStyle12;
            this.grupo1.HeaderText = "Grupo";
            this.grupo1.Name = "grupo1";
            this.grupo1.ReadOnly = true;
            this.grupo1.Width = 45;
            // 
            // clave_habitat1
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.clave_habitat1.DefaultCellStyle = dataGridViewCellStyle13;
            this.clave_habitat1.HeaderText = "Clave hábitat";
            this.clave_habitat1.Name = "clave_habitat1";
            this.clave_habitat1.ReadOnly = true;
            this.clave_habitat1.Width = 60;
            // 
            // nombre_materia1
            // 
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nombre_materia1.DefaultCellStyle = dataGridViewCellStyle14;
            this.nombre_materia1.HeaderText = "Materia";
            this.nombre_materia1.Name = "nombre_materia1";
            this.nombre_materia1.ReadOnly = true;
            this.nombre_materia1.Width = 180;
            // 
            // nombre_profesor1
            // 
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.nombre_profesor1.DefaultCellStyle = dataGridViewCellStyle15;
            this.nombre_profesor1.HeaderText = "Profesor";
            this.nombre_profesor1.Name = "nombre_profesor1";
            this.nombre_profesor1.ReadOnly = true;
            this.nombre_profesor1.Width = 180;
            // 
            // dias1
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dias1.DefaultCellStyle = dataGridViewCellStyle16;
            this.dias1.HeaderText = "Días";
            this.dias1.Name = "dias1";
            this.dias1.ReadOnly = true;
            this.dias1.Width = 60;
            // 
            // hora_inicio1
            // 
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hora_inicio1.DefaultCellStyle = dataGridViewCellStyle17;
            this.hora_inicio1.HeaderText = "Hora inicio";
            this.hora_inicio1.Name = "hora_inicio1";
            this.hora_inicio1.ReadOnly = true;
            this.hora_inicio1.Width = 45;
            // 
            // hora_termino1
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.hora_termino1.DefaultCellStyle = dataGridViewCellStyle18;
            this.hora_termino1.HeaderText = "Hora término";
            this.hora_termino1.Name = "hora_termino1";
            this.hora_termino1.ReadOnly = true;
            this.hora_termino1.Width = 50;
            // 
            // salon1
            // 
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.salon1.DefaultCellStyle = dataGridViewCellStyle19;
            this.salon1.HeaderText = "Salón";
            this.salon1.Name = "salon1";
            this.salon1.ReadOnly = true;
            this.salon1.Width = 55;
            // 
            // capacidad1
            // 
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.capacidad1.DefaultCellStyle = dataGridViewCellStyle20;
            this.capacidad1.HeaderText = "Capacidad";
            this.capacidad1.Name = "capacidad1";
            this.capacidad1.ReadOnly = true;
            this.capacidad1.Width = 60;
            // 
            // paquete1
            // 
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.paquete1.DefaultCellStyle = dataGridViewCellStyle21;
            this.paquete1.HeaderText = "Paquete";
            this.paquete1.Name = "paquete1";
            this.paquete1.ReadOnly = true;
            this.paquete1.Width = 55;
            // 
            // alumnos_inscritos1
            // 
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.alumnos_inscritos1.DefaultCellStyle = dataGridViewCellStyle22;
            this.alumnos_inscritos1.HeaderText = "Alumnos inscritos";
            this.alumnos_inscritos1.Name = "alumnos_inscritos1";
            this.alumnos_inscritos1.ReadOnly = true;
            this.alumnos_inscritos1.Width = 60;
            // 
            // total_aprobados1
            // 
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.total_aprobados1.DefaultCellStyle = dataGridViewCellStyle23;
            this.total_aprobados1.HeaderText = "Total aprobados";
            this.total_aprobados1.Name = "total_aprobados1";
            this.total_aprobados1.ReadOnly = true;
            this.total_aprobados1.Width = 60;
            // 
            // aprobados_ordinario1
            // 
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_ordinario1.DefaultCellStyle = dataGridViewCellStyle24;
            this.aprobados_ordinario1.HeaderText = "Aprobados ordinario";
            this.aprobados_ordinario1.Name = "aprobados_ordinario1";
            this.aprobados_ordinario1.ReadOnly = true;
            this.aprobados_ordinario1.Width = 65;
            // 
            // aprobados_extraordinario1
            // 
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_extraordinario1.DefaultCellStyle = dataGridViewCellStyle25;
            this.aprobados_extraordinario1.HeaderText = "Aprobados extraordinario";
            this.aprobados_extraordinario1.Name = "aprobados_extraordinario1";
            this.aprobados_extraordinario1.ReadOnly = true;
            this.aprobados_extraordinario1.Width = 80;
            // 
            // aprobados_titulo1
            // 
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_titulo1.DefaultCellStyle = dataGridViewCellStyle26;
            this.aprobados_titulo1.HeaderText = "Aprobados título";
            this.aprobados_titulo1.Name = "aprobados_titulo1";
            this.aprobados_titulo1.ReadOnly = true;
            this.aprobados_titulo1.Width = 60;
            // 
            // PorcentajeAprobados1
            // 
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.PorcentajeAprobados1.DefaultCellStyle = dataGridViewCellStyle27;
            this.PorcentajeAprobados1.HeaderText = "Porcentaje aprobados";
            this.PorcentajeAprobados1.Name = "PorcentajeAprobados1";
            this.PorcentajeAprobados1.ReadOnly = true;
            this.PorcentajeAprobados1.Width = 70;
            // 
            // area1
            // 
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.area1.DefaultCellStyle = dataGridViewCellStyle28;
            this.area1.HeaderText = "Área";
            this.area1.Name = "area1";
            this.area1.ReadOnly = true;
            this.area1.Width = 120;
            // 
            // departamento1
            // 
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.departamento1.DefaultCellStyle = dataGridViewCellStyle29;
            this.departamento1.HeaderText = "Departamento";
            this.departamento1.Name = "departamento1";
            this.departamento1.ReadOnly = true;
            this.departamento1.Width = 120;
            // 
            // carrera2
            // 
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.carrera2.DefaultCellStyle = dataGridViewCellStyle30;
            this.carrera2.HeaderText = "Carrera";
            this.carrera2.Name = "carrera2";
            this.carrera2.ReadOnly = true;
            this.carrera2.Width = 60;
            // 
            // nivel_
            // 
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.nivel_.DefaultCellStyle = dataGridViewCellStyle31;
            this.nivel_.HeaderText = "Nivel";
            this.nivel_.Name = "nivel_";
            this.nivel_.ReadOnly = true;
            this.nivel_.Width = 45;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle32;
            this.dataGridViewTextBoxColumn1.HeaderText = "Clave materia";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Width = 60;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn3.DefaultCellStyle = dataGridViewCellStyle33;
            this.dataGridViewTextBoxColumn3.HeaderText = "Clave hábitat";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            this.dataGridViewTextBoxColumn3.Width = 65;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle34;
            this.dataGridViewTextBoxColumn4.HeaderText = "Materia";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            this.dataGridViewTextBoxColumn4.Width = 220;
            // 
            // grupo2
            // 
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.grupo2.DefaultCellStyle = dataGridViewCellStyle35;
            this.grupo2.HeaderText = "Grupos";
            this.grupo2.Name = "grupo2";
            this.grupo2.ReadOnly = true;
            this.grupo2.Width = 55;
            // 
            // capacidad2
            // 
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.capacidad2.DefaultCellStyle = dataGridViewCellStyle36;
            this.capacidad2.HeaderText = "Capacidad";
            this.capacidad2.Name = "capacidad2";
            this.capacidad2.ReadOnly = true;
            this.capacidad2.Width = 65;
            // 
            // alumnos_inscritos2
            // 
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.alumnos_inscritos2.DefaultCellStyle = dataGridViewCellStyle37;
            this.alumnos_inscritos2.HeaderText = "Alumnos inscritos";
            this.alumnos_inscritos2.Name = "alumnos_inscritos2";
            this.alumnos_inscritos2.ReadOnly = true;
            this.alumnos_inscritos2.Width = 65;
            // 
            // total_aprobados2
            // 
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.total_aprobados2.DefaultCellStyle = dataGridViewCellStyle38;
            this.total_aprobados2.HeaderText = "Total aprobados";
            this.total_aprobados2.Name = "total_aprobados2";
            this.total_aprobados2.ReadOnly = true;
            this.total_aprobados2.Width = 65;
            // 
            // aprobados_ordinario2
            // 
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_ordinario2.DefaultCellStyle = dataGridViewCellStyle39;
            this.aprobados_ordinario2.HeaderText = "Aprobados ordinario";
            this.aprobados_ordinario2.Name = "aprobados_ordinario2";
            this.aprobados_ordinario2.ReadOnly = true;
            this.aprobados_ordinario2.Width = 70;
            // 
            // aprobados_extraordinario2
            // 
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_extraordinario2.DefaultCellStyle = dataGridViewCellStyle40;
            this.aprobados_extraordinario2.HeaderText = "Aprobados extraordinario";
            this.aprobados_extraordinario2.Name = "aprobados_extraordinario2";
            this.aprobados_extraordinario2.ReadOnly = true;
            this.aprobados_extraordinario2.Width = 85;
            // 
            // aprobados_titulo2
            // 
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.aprobados_titulo2.DefaultCellStyle = dataGridViewCellStyle41;
            this.aprobados_titulo2.HeaderText = "Aprobados título";
            this.aprobados_titulo2.Name = "aprobados_titulo2";
            this.aprobados_titulo2.ReadOnly = true;
            this.aprobados_titulo2.Width = 65;
            // 
            // porcentaje_aprobados2
            // 
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.porcentaje_aprobados2.DefaultCellStyle = dataGridViewCellStyle42;
            this.porcentaje_aprobados2.HeaderText = "Porcentaje aprobados";
            this.porcentaje_aprobados2.Name = "porcentaje_aprobados2";
            this.porcentaje_aprobados2.ReadOnly = true;
            this.porcentaje_aprobados2.Width = 75;
            // 
            // _Area
            // 
            dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._Area.DefaultCellStyle = dataGridViewCellStyle43;
            this._Area.HeaderText = "Área";
            this._Area.Name = "_Area";
            this._Area.ReadOnly = true;
            this._Area.Width = 110;
            // 
            // _Departamento
            // 
            dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._Departamento.DefaultCellStyle = dataGridViewCellStyle44;
            this._Departamento.HeaderText = "Departamento";
            this._Departamento.Name = "_Departamento";
            this._Departamento.ReadOnly = true;
            this._Departamento.Width = 110;
            // 
            // No
            // 
            dataGridViewCellStyle45.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.No.DefaultCellStyle = dataGridViewCellStyle45;
            this.No.HeaderText = "No.";
            this.No.Name = "No";
            this.No.ReadOnly = true;
            this.No.Width = 40;
            // 
            // RPE
            // 
            dataGridViewCellStyle46.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.RPE.DefaultCellStyle = dataGridViewCellStyle46;
            this.RPE.HeaderText = "RPE";
            this.RPE.Name = "RPE";
            this.RPE.ReadOnly = true;
            this.RPE.Width = 60;
            // 
            // Profesor
            // 
            dataGridViewCellStyle47.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Profesor.DefaultCellStyle = dataGridViewCellStyle47;
            this.Profesor.HeaderText = "Profesor";
            this.Profesor.Name = "Profesor";
            this.Profesor.ReadOnly = true;
            this.Profesor.Width = 250;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle48;
            this.dataGridViewTextBoxColumn6.HeaderText = "Clave";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            this.dataGridViewTextBoxColumn6.Width = 70;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle49;
            this.dataGridViewTextBoxColumn8.HeaderText = "Grupo";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            this.dataGridViewTextBoxColumn8.Width = 50;
            // 
            // dataGridViewTextBoxColumn7
            // 
            dataGridViewCellStyle50.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn7.DefaultCellStyle = dataGridViewCellStyle50;
            this.dataGridViewTextBoxColumn7.HeaderText = "Materia";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            this.dataGridViewTextBoxColumn7.Width = 250;
            // 
            // Fecha_Acta
            // 
            dataGridViewCellStyle51.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Fecha_Acta.DefaultCellStyle = dataGridViewCellStyle51;
            this.Fecha_Acta.HeaderText = "Fecha Acta";
            this.Fecha_Acta.Name = "Fecha_Acta";
            this.Fecha_Acta.ReadOnly = true;
            this.Fecha_Acta.Width = 100;
            // 
            // NoActa
            // 
            dataGridViewCellStyle52.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NoActa.DefaultCellStyle = dataGridViewCellStyle52;
            this.NoActa.HeaderText = "Número Acta";
            this.NoActa.Name = "NoActa";
            this.NoActa.ReadOnly = true;
            this.NoActa.Width = 100;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewCellStyle53.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle53;
            this.dataGridViewTextBoxColumn20.HeaderText = "Pendientes";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Width = 90;
            // 
            // dataGridViewTextBoxColumn17
            // 
            dataGridViewCellStyle54.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn17.DefaultCellStyle = dataGridViewCellStyle54;
            this.dataGridViewTextBoxColumn17.HeaderText = "Clave";
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            this.dataGridViewTextBoxColumn17.Width = 70;
            // 
            // dataGridViewTextBoxColumn18
            // 
            dataGridViewCellStyle55.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn18.DefaultCellStyle = dataGridViewCellStyle55;
            this.dataGridViewTextBoxColumn18.HeaderText = "Grupo";
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.Width = 60;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewCellStyle56.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle56;
            this.dataGridViewTextBoxColumn19.HeaderText = "Materia";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.Width = 330;
            // 
            // dataGridViewTextBoxColumn9
            // 
            dataGridViewCellStyle57.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn9.DefaultCellStyle = dataGridViewCellStyle57;
            this.dataGridViewTextBoxColumn9.HeaderText = "RPE";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            this.dataGridViewTextBoxColumn9.Width = 60;
            // 
            // dataGridViewTextBoxColumn10
            // 
            dataGridViewCellStyle58.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn10.DefaultCellStyle = dataGridViewCellStyle58;
            this.dataGridViewTextBoxColumn10.HeaderText = "Profesor";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            this.dataGridViewTextBoxColumn10.Width = 330;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewCellStyle59.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridViewTextBoxColumn5.DefaultCellStyle = dataGridViewCellStyle59;
            this.dataGridViewTextBoxColumn5.HeaderText = "Examen";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Width = 150;
            // 
            // Carrera
            // 
            this.Carrera.HeaderText = "Carrera";
            this.Carrera.Name = "Carrera";
            this.Carrera.ReadOnly = true;
            this.Carrera.Width = 70;
            // 
            // Nivel
            // 
            this.Nivel.HeaderText = "Nivel";
            this.Nivel.Name = "Nivel";
            this.Nivel.ReadOnly = true;
            this.Nivel.Width = 50;
            // 
            // clave_materia
            // 
            this.clave_materia.HeaderText = "Clave materia";
            this.clave_materia.Name = "clave_materia";
            this.clave_materia.ReadOnly = true;
            this.clave_materia.Width = 70;
            // 
            // FormListadoGposInsc_NoInsc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(1180, 800);
            this.Controls.Add(this.dataGridViewOpcionesBusqueda);
            this.Controls.Add(this.textBoxEncabezado);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.buttonGenerarReporte);
            this.Controls.Add(this.buttonTotalesPorCarrera);
            this.Controls.Add(this.buttonMandarAExcel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxCarrera);
            this.Controls.Add(this.comboBoxCarrera);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxArea);
            this.Controls.Add(this.comboBoxArea);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBoxDepartamento);
            this.Controls.Add(this.comboBoxDepartamento);
            this.Controls.Add(this.panelFiltros);
            this.Controls.Add(this.panelOrdenBusqueda);
            this.Controls.Add(this.panelReportes);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormListadoGposInsc_NoInsc";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Listado de Grupos Inscritos y No Inscritos";
            this.Load += new System.EventHandler(this.FormListadoGposInsc_NoInsc_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewOpcionesBusqueda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListadoGposInscritos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPorMateria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewListaActas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewGruposFaltanCalificaciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.escolarDataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ciclosEscolaresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.carrerasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.profesoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionesMateriaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opcionesProfesoresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseProfesoresQueFaltanDeEntregCalifsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.areasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.departamentosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtenNAlumnosInscritosPorGpoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obtenNAlumnosAprobadosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kardexBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kardexTodosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.esMateriaBuscadaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listaTotalesGruposInscritosImpresoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facultadBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impresionProfesoresQueFaltanDeEntregCalifsBindingSource)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panelPeriodo.ResumeLayout(false);
            this.panelPeriodo.PerformLayout();
            this.panelCiclo.ResumeLayout(false);
            this.panelCiclo.PerformLayout();
            this.panelFiltros.ResumeLayout(false);
            this.panelFiltros.PerformLayout();
            this.panelOrdenBusqueda.ResumeLayout(false);
            this.panelOrdenBusqueda.PerformLayout();
            this.panelOrden1.ResumeLayout(false);
            this.panelOrden1.PerformLayout();
            this.panelOrden2.ResumeLayout(false);
            this.panelOrden2.PerformLayout();
            this.panelOrden3.ResumeLayout(false);
            this.panelOrden3.PerformLayout();
            this.panelOrden4.ResumeLayout(false);
            this.panelOrden4.PerformLayout();
            this.panelOrden5.ResumeLayout(false);
            this.panelOrden5.PerformLayout();
            this.panelOrden6.ResumeLayout(false);
            this.panelOrden6.PerformLayout();
            this.panelReportes.ResumeLayout(false);
            this.panelReportes.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
