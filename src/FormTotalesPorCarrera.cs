/*
 * Builds a per-career summary table from a listing grid passed in by the caller, and lets the user
 * copy selected cells from it. The constructor keeps the source grid and a mode flag. On Load, a
 * short timer fires once, so the form can paint its waiting image before llenaLista does the slow
 * fill. llenaLista groups source rows by career, adds up counts stored as strings, and derives a
 * pass percentage for each career; obtenCapacidad turns multi-line capacity text into one number.
 * A right-click on a row asks for confirmation and, if accepted, puts the selected cells on the
 * clipboard as tab-separated text.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace ListadoGposInsc_NoInsc
{
    public class FormTotalesPorCarrera : Form
    {
        private DataGridView dataGridViewTotalesPorCarrera;
        private Label labelTitulo;
        private Timer timerIniciando;
        private PictureBox pictureBoxEspera;
        private DataGridViewTextBoxColumn Carrera;
        private DataGridViewTextBoxColumn grupos;
        private DataGridViewTextBoxColumn capacidad;
        private DataGridViewTextBoxColumn alumnos_inscritos;
        private DataGridViewTextBoxColumn total_aprobados;
        private DataGridViewTextBoxColumn aprobados_ordinario;
        private DataGridViewTextBoxColumn aprobados_extraordinario;
        private DataGridViewTextBoxColumn aprobados_titulo;
        private DataGridViewTextBoxColumn porcentaje_aprobados;
        /// <summary>
        /// Source grid that is read, never written; its column names are built from a base name
        /// plus the mode suffix.
        /// </summary>
        private DataGridView LISTADO = null;//LISTADO GENERAL
        /// <summary>
        /// Mode: 1 reads the columns ending in "1" and counts one group per row; any other value
        /// reads the columns ending in "2".
        /// </summary>
        private int CASO = 0;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both values are stored before InitializeComponent, because the Load handler it wires in
        /// later depends on them.
        /// </summary>
        public FormTotalesPorCarrera(DataGridView listado, int caso)
        {
            LISTADO = listado;
            CASO = caso ;
            InitializeComponent();
        }

        void FormTotalesPorCarrera_Load(object sender, System.EventArgs e)
        {
            // The fill is deferred to the timer tick, so the form and its waiting image show
            // first.
            this.timerIniciando.Start();
        }

        void timerIniciando_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped before filling, so the tick runs only once even though the fill
            // is long.
            this.timerIniciando.Stop();
            llenaLista();
            pictureBoxEspera.Visible = false;
            // The designer opens the form topmost; it is released once the data is shown.
            TopMost = false;
        }

        /// <summary>
        /// The source is scanned row by row, and a linear search finds the summary row with the
        /// same career text; each counter is parsed, increased and written back as a string.
        /// </summary>
        private void llenaLista()
        {
            string SUFIJO_CAMPO = CASO == 1 ? "1" : "2";//Por grupo o por bloque
            for (int i = 0; i < LISTADO.Rows.Count; i++)
            {
                int j = 0;
                for (j = 0; j < dataGridViewTotalesPorCarrera.Rows.Count; j++)
                {
                    if (dataGridViewTotalesPorCarrera.Rows[j].Cells["Carrera"].Value.ToString() == LISTADO.Rows[i].Cells["carrera" + SUFIJO_CAMPO].Value.ToString())
                        break;
                }
                // When the search runs to the end without a match, j equals the row count, which
                // is also the index of the row added next, so the writes that follow reach that
                // new zeroed row.
                if (j == dataGridViewTotalesPorCarrera.Rows.Count)
                {
                    DataGridViewRow r = new DataGridViewRow();
                    r.Height = 40;
                    dataGridViewTotalesPorCarrera.Rows.Add(r);
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["Carrera"].Value = LISTADO.Rows[i].Cells["carrera" + SUFIJO_CAMPO].Value.ToString();
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["grupos"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["capacidad"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["alumnos_inscritos"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["total_aprobados"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_ordinario"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_extraordinario"].Value = "0";
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_titulo"].Value = "0";
                }
                // In mode 1 each source row is one group. In the other mode a row stands for a
                // block, so its grupo2 count is added: rows of 3 and 2 give 5.
                if (CASO == 1)//Por grupo
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["grupos"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["grupos"].Value.ToString()) + 1).ToString();
                else//Por Bloque
                    dataGridViewTotalesPorCarrera.Rows[j].Cells["grupos"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["grupos"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["grupo2"].Value.ToString())).ToString();

                dataGridViewTotalesPorCarrera.Rows[j].Cells["capacidad"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["capacidad"].Value.ToString()) + obtenCapacidad(LISTADO.Rows[i].Cells["capacidad" + SUFIJO_CAMPO].Value.ToString())).ToString();
                dataGridViewTotalesPorCarrera.Rows[j].Cells["alumnos_inscritos"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["alumnos_inscritos"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["alumnos_inscritos" + SUFIJO_CAMPO].Value.ToString())).ToString();
                dataGridViewTotalesPorCarrera.Rows[j].Cells["total_aprobados"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["total_aprobados"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["total_aprobados" + SUFIJO_CAMPO].Value.ToString())).ToString();
                dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_ordinario"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_ordinario"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["aprobados_ordinario" + SUFIJO_CAMPO].Value.ToString())).ToString();
                dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_extraordinario"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_extraordinario"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["aprobados_extraordinario" + SUFIJO_CAMPO].Value.ToString())).ToString();
                dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_titulo"].Value = (Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[j].Cells["aprobados_titulo"].Value.ToString()) + Convert.ToInt32(LISTADO.Rows[i].Cells["aprobados_titulo" + SUFIJO_CAMPO].Value.ToString())).ToString();
            }
            // The percentage is filled only after every row is complete, because it needs the
            // final totals.
            for (int i = 0; i < dataGridViewTotalesPorCarrera.Rows.Count; i++)
            {
                int total_alumnos_inscritos = 0;
                int total_aprobados = 0;
                try{ total_alumnos_inscritos = Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[i].Cells["alumnos_inscritos"].Value.ToString()); }catch{ total_alumnos_inscritos = 0; }
                try{ total_aprobados = Convert.ToInt32(dataGridViewTotalesPorCarrera.Rows[i].Cells["total_aprobados"].Value.ToString()); }catch{ total_aprobados = 0 ; }
                // If no one is enrolled, a blank is shown instead of dividing by zero. Otherwise,
                // 7 passed out of 9 enrolled gives 77.777…, rounded to one decimal as 77.8.
                dataGridViewTotalesPorCarrera.Rows[i].Cells["porcentaje_aprobados"].Value = (total_alumnos_inscritos == 0 ? " " : (total_aprobados == 0 ? "0" : (Math.Round((decimal)total_aprobados / total_alumnos_inscritos * 100, 1)).ToString()));
            }
        }

        /// <summary>
        /// A value without a line break is parsed directly. A block value has one line per group,
        /// and the largest one is returned: "30\r\n25\r\n40" gives 40, not the sum.
        /// </summary>
        private int obtenCapacidad(string capacidad)//Cuando es en bloque la capacidad trae una linea por cada grupo
        {
            if (!capacidad.Contains('\n'))
                    return Convert.ToInt32(capacidad);
            // Each CR-LF pair is turned into '~' so that Split can cut on a single character.
            string[] capacidades = capacidad.Replace("\r\n", "~").Split('~');
            int capacidad_max = 0;
            for(int i = 0; i < capacidades.Length; i++)
            {
                int c = Convert.ToInt32(capacidades[i]);
                if (c > capacidad_max)
                    capacidad_max = c;
            }
            return capacidad_max;
        }


        /// <summary>
        /// Only a right-click on a data row starts the copy; a header row has index -1 and is
        /// ignored.
        /// </summary>
        void dataGridViewTotalesPorCarrera_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(e.Button == MouseButtons.Right)//Se despliega el menu
                if (e.RowIndex >= 0)//Seleccionó una fila cualquiera
                {
                    FormCopiarInfo f = new FormCopiarInfo();
                    f.ShowDialog();
                    if (f.DialogResult == DialogResult.Yes)
                    {
                        Clipboard.Clear();
                        string datos = "";
                        for (int r = 0; r < dataGridViewTotalesPorCarrera.Rows.Count; r++)
                        {
                            String rengl = "";
                            for (int c = 0; c < dataGridViewTotalesPorCarrera.Columns.Count; c++)
                                if (dataGridViewTotalesPorCarrera.Rows[r].Cells[c].Selected){
                                    string val = dataGridViewTotalesPorCarrera.Rows[r].Cells[c].Value.ToString();
                                    // An empty value becomes a space, so the Trim of tabs below
                                    // cannot remove the gap it leaves and shift the later columns.
                                    if(val == "")
                                        val = " ";
                                    rengl += val + "\t";
                                }
                            rengl = rengl.Trim('\t');
                            // Rows that have no selected cell are skipped completely.
                            if (rengl != "")
                                datos += rengl + "\r\n";
                        }
                        // Only the final line break is removed: "a\r\nb\r\n" loses its last '\n'
                        // and then its '\r', which leaves "a\r\nb".
                        datos = datos.Trim('\n').Trim('\r');
                        if (datos == "")
                            datos = "\r\n";
                        Clipboard.SetText(datos);
                    }
                    // The dialog is disposed whatever answer was given.
                    f.Dispose();  f = null;
                }
        }


#region codigoGenerado
        /// <summary>
        /// Releases the components container, which owns the timer, and then the base form
        /// resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates the grid and its nine named columns, whose names are the keys used by
        /// llenaLista. The waiting image is placed over the grid area, and the timer is set to 13
        /// ms.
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
            this.dataGridViewTotalesPorCarrera = new System.Windows.Forms.DataGridView();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.timerIniciando = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxEspera = new System.Windows.Forms.PictureBox();
            this.Carrera = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grupos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.capacidad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.alumnos_inscritos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total_aprobados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_ordinario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_extraordinario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aprobados_titulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.porcentaje_aprobados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotalesPorCarrera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewTotalesPorCarrera
            // 
            this.dataGridViewTotalesPorCarrera.AllowUserToAddRows = false;
            this.dataGridViewTotalesPorCarrera.AllowUserToDeleteRows = false;
            this.dataGridViewTotalesPorCarrera.AllowUserToOrderColumns = true;
            this.dataGridViewTotalesPorCarrera.AllowUserToResizeColumns = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTotalesPorCarrera.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewTotalesPorCarrera.BackgroundColor = System.Drawing.Color.White;
            this.dataGridViewTotalesPorCarrera.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTotalesPorCarrera.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTotalesPorCarrera.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewTotalesPorCarrera.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Carrera,
            this.grupos,
            this.capacidad,
            this.alumnos_inscritos,
            this.total_aprobados,
            this.aprobados_ordinario,
            this.aprobados_extraordinario,
            this.aprobados_titulo,
            this.porcentaje_aprobados});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DodgerBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTotalesPorCarrera.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTotalesPorCarrera.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridViewTotalesPorCarrera.ImeMode = System.Windows.Forms.ImeMode.On;
            this.dataGridViewTotalesPorCarrera.Location = new System.Drawing.Point(14, 60);
            this.dataGridViewTotalesPorCarrera.Name = "dataGridViewTotalesPorCarrera";
            this.dataGridViewTotalesPorCarrera.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTotalesPorCarrera.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewTotalesPorCarrera.ShowCellErrors = false;
            this.dataGridViewTotalesPorCarrera.ShowCellToolTips = false;
            this.dataGridViewTotalesPorCarrera.ShowEditingIcon = false;
            this.dataGridViewTotalesPorCarrera.ShowRowErrors = false;
            this.dataGridViewTotalesPorCarrera.Size = new System.Drawing.Size(661, 404);
            this.dataGridViewTotalesPorCarrera.TabIndex = 18;
            this.dataGridViewTotalesPorCarrera.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewTotalesPorCarrera_CellMouseDown);
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(143, 13);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(403, 37);
            this.labelTitulo.TabIndex = 20;
            this.labelTitulo.Text = "TOTALES POR CARRERA";
            // 
            // timerIniciando
            // 
            this.timerIniciando.Interval = 13;
            this.timerIniciando.Tick += new System.EventHandler(this.timerIniciando_Tick);
            // 
            // pictureBoxEspera
            // 
            this.pictureBoxEspera.BackColor = System.Drawing.Color.White;
            this.pictureBoxEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEspera.Image = global::ListadoGposInsc_NoInsc.Properties.Resources.RELOJ;
            this.pictureBoxEspera.Location = new System.Drawing.Point(14, 95);
            this.pictureBoxEspera.Name = "pictureBoxEspera";
            this.pictureBoxEspera.Size = new System.Drawing.Size(661, 369);
            this.pictureBoxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera.TabIndex = 22;
            this.pictureBoxEspera.TabStop = false;
            // 
            // Carrera
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Carrera.DefaultCellStyle = dataGridViewCellStyle5;
            this.Carrera.HeaderText = "Carrera";
            this.Carrera.Name = "Carrera";
            this.Carrera.ReadOnly = true;
            this.Carrera.Width = 70;
            // 
            // grupos
            // 
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grupos.DefaultCellStyle = dataGridViewCellStyle6;
            this.grupos.HeaderText = "Grupos";
            this.grupos.Name = "grupos";
            this.grupos.ReadOnly = true;
            this.grupos.Width = 50;
            // 
            // capacidad
            // 
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.capacidad.DefaultCellStyle = dataGridViewCellStyle7;
            this.capacidad.HeaderText = "Capacidad";
            this.capacidad.Name = "capacidad";
            this.capacidad.ReadOnly = true;
            this.capacidad.Width = 60;
            // 
            // alumnos_inscritos
            // 
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.alumnos_inscritos.DefaultCellStyle = dataGridViewCellStyle8;
            this.alumnos_inscritos.HeaderText = "Alumnos Inscritos";
            this.alumnos_inscritos.Name = "alumnos_inscritos";
            this.alumnos_inscritos.ReadOnly = true;
            this.alumnos_inscritos.Width = 60;
            // 
            // total_aprobados
            // 
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.total_aprobados.DefaultCellStyle = dataGridViewCellStyle9;
            this.total_aprobados.HeaderText = "Total Aprobados";
            this.total_aprobados.Name = "total_aprobados";
            this.total_aprobados.ReadOnly = true;
            this.total_aprobados.Width = 70;
            // 
            // aprobados_ordinario
            // 
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.aprobados_ordinario.DefaultCellStyle = dataGridViewCellStyle10;
            this.aprobados_ordinario.HeaderText = "Aprobados Ordinario";
            this.aprobados_ordinario.Name = "aprobados_ordinario";
            this.aprobados_ordinario.ReadOnly = true;
            this.aprobados_ordinario.Width = 70;
            // 
            // aprobados_extraordinario
            // 
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.aprobados_extraordinario.DefaultCellStyle = dataGridViewCellStyle11;
            this.aprobados_extraordinario.HeaderText = "Aprobados Extraordinario";
            this.aprobados_extraordinario.Name = "aprobados_extraordinario";
            this.aprobados_extraordinario.ReadOnly = true;
            this.aprobados_extraordinario.Width = 76;
            // 
            // aprobados_titulo
            // 
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.aprobados_titulo.DefaultCellStyle = dataGridViewCellStyle12;
            this.aprobados_titulo.HeaderText = "Aprobados Título";
            this.aprobados_titulo.Name = "aprobados_titulo";
            this.aprobados_titulo.ReadOnly = true;
            this.aprobados_titulo.Width = 70;
            // 
            // porcentaje_aprobados
            // 
            this.porcentaje_aprobados.HeaderText = "Porcentaje Aprobados";
            this.porcentaje_aprobados.Name = "porcentaje_aprobados";
            this.porcentaje_aprobados.ReadOnly = true;
            this.porcentaje_aprobados.Width = 70;
            // 
            // FormTotalesPorCarrera
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.ClientSize = new System.Drawing.Size(690, 476);
            this.Controls.Add(this.pictureBoxEspera);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.dataGridViewTotalesPorCarrera);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormTotalesPorCarrera";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormTotalesPorCarrera_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTotalesPorCarrera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#endregion
    }
}
