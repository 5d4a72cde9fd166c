/*
 * Opens a window with the plan image zoomed to fit; when the file is missing, a full-window
 * message is shown instead.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Shows the festival's floor plan, PiantinaFesta.jpg in the program folder, scaled to the
    /// window.
    /// </summary>
    public class PiantinaFesta : Form
    {
        public PiantinaFesta()
        {
            InitializeComponent();
            // The relative path is resolved against the process's current directory.
            if (File.Exists("PiantinaFesta.jpg"))
                pictureBox_Piantina.Image = Image.FromFile("PiantinaFesta.jpg");
            else
                label_Mancante.Visible = true;
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBox_Piantina;
        private Label label_Mancante;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "COMPONENTI DELLA MASCHERA"

        private void InitializeComponent()
        {
            this.label_Mancante = new System.Windows.Forms.Label();
            this.pictureBox_Piantina = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Piantina)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Mancante
            // 
            this.label_Mancante.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mancante.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Mancante.Size = new System.Drawing.Size(800, 600);
            this.label_Mancante.TabIndex = 1;
            this.label_Mancante.Text = "Manca il file PiantinaFesta.jpg";
            this.label_Mancante.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Mancante.Visible = false;
            this.label_Mancante.Name = "label_Mancante";
            // 
            // pictureBox_Piantina
            // 
            this.pictureBox_Piantina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Piantina.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_Piantina.Size = new System.Drawing.Size(800, 600);
            this.pictureBox_Piantina.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Piantina.TabIndex = 0;
            this.pictureBox_Piantina.TabStop = false;
            this.pictureBox_Piantina.Name = "pictureBox_Piantina";
            // 
            // PiantinaFesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Text = "Piantina Festa";
            this.Controls.Add(this.label_Mancante);
            this.Controls.Add(this.pictureBox_Piantina);
            this.Name = "PiantinaFesta";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Piantina)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
