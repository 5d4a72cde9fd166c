/*
 * Small fixed dialog showing the program label and the release of the Form1 it is given; OK is
 * also the accept button, so Enter closes it as well.
 */
using System;
using System.Windows.Forms;

namespace BRIRETO
{
    public class Versione : Form
    {
        public Versione(Form1 p)
        {
            InitializeComponent();
            // Release is read once here, so the dialog shows the value current when it was opened.
            label_Versione.Text = "Versione " + p.Release;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private Label label_Programma;
        private Label label_Versione;
        private Button button_OK;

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
            this.label_Programma = new System.Windows.Forms.Label();
            this.label_Versione = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_Programma
            // 
            this.label_Programma.AutoSize = true;
            this.label_Programma.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Programma.Location = new System.Drawing.Point(20, 15);
            this.label_Programma.Text = "GF";
            this.label_Programma.Name = "label_Programma";
            // 
            // label_Versione
            // 
            this.label_Versione.AutoSize = true;
            this.label_Versione.Location = new System.Drawing.Point(22, 55);
            this.label_Versione.Text = "";
            this.label_Versione.Name = "label_Versione";
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(125, 80);
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 0;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Name = "button_OK";
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Versione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.button_OK;
            this.ClientSize = new System.Drawing.Size(212, 127);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Versione programma";
            this.Controls.Add(this.label_Programma);
            this.Controls.Add(this.label_Versione);
            this.Controls.Add(this.button_OK);
            this.Name = "Versione";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
