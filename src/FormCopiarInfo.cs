/*
 * Shows a fixed, topmost confirmation dialog whose Copiar and Cancelar buttons close it with
 * DialogResult.Yes or No, and Enter or Escape press them through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ListadoGposInsc_NoInsc
{
    /// <summary>
    /// Asks whether the selected cells of a grid go to the clipboard. The caller copies when the
    /// dialog closes with DialogResult.Yes.
    /// </summary>
    public class FormCopiarInfo : Form
    {
        private Label labelPregunta;
        private Button buttonCopiar;
        private Button buttonCancelar;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public FormCopiarInfo()
        {
            InitializeComponent();
        }

#region codigoGenerado
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.labelPregunta = new System.Windows.Forms.Label();
            this.buttonCopiar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelPregunta
            // 
            this.labelPregunta.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPregunta.Location = new System.Drawing.Point(12, 12);
            this.labelPregunta.Name = "labelPregunta";
            this.labelPregunta.Size = new System.Drawing.Size(336, 44);
            this.labelPregunta.TabIndex = 0;
            this.labelPregunta.Text = "¿Copiar la información seleccionada al portapapeles?";
            this.labelPregunta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // buttonCopiar
            // 
            this.buttonCopiar.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonCopiar.Location = new System.Drawing.Point(82, 68);
            this.buttonCopiar.Name = "buttonCopiar";
            this.buttonCopiar.Size = new System.Drawing.Size(90, 28);
            this.buttonCopiar.TabIndex = 1;
            this.buttonCopiar.Text = "Copiar";
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonCancelar.Location = new System.Drawing.Point(188, 68);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(90, 28);
            this.buttonCancelar.TabIndex = 2;
            this.buttonCancelar.Text = "Cancelar";
            // 
            // FormCopiarInfo
            // 
            this.AcceptButton = this.buttonCopiar;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(221)))), ((int)(((byte)(231)))));
            this.CancelButton = this.buttonCancelar;
            this.ClientSize = new System.Drawing.Size(360, 108);
            this.Controls.Add(this.buttonCancelar);
            this.Controls.Add(this.buttonCopiar);
            this.Controls.Add(this.labelPregunta);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCopiarInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copiar información";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
#endregion
    }
}
