using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Edits Opzioni.csv as Form1.CaricaOpzioni reads it: line 1 S or N (customer copy shown),
    /// line 13 the festival's description, line 14 the logo's file name. The other lines are
    /// written back as the file had them.
    /// </summary>
    public class Opzioni : Form
    {
        private List<String> righe = new List<String>();

        public Opzioni()
        {
            InitializeComponent();

            if (File.Exists("Opzioni.csv")) righe.AddRange(File.ReadAllLines("Opzioni.csv"));
            while (righe.Count < 14) righe.Add("");

            checkBox_CopiaCliente.Checked = (righe[0] == "S");
            textBox_DescrizioneFesta.Text = righe[12];
            textBox_Logo.Text = righe[13];
        }

        private void button_Salva_Click(object sender, EventArgs e)
        {
            righe[0] = checkBox_CopiaCliente.Checked ? "S" : "N";
            righe[12] = textBox_DescrizioneFesta.Text;
            righe[13] = textBox_Logo.Text;
            File.WriteAllLines("Opzioni.csv", righe.ToArray());
            this.Close();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private CheckBox checkBox_CopiaCliente;
        private Label label1;
        private TextBox textBox_DescrizioneFesta;
        private Label label2;
        private TextBox textBox_Logo;
        private Button button_Salva;
        private Button button_Chiudi;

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
            this.checkBox_CopiaCliente = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_DescrizioneFesta = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Logo = new System.Windows.Forms.TextBox();
            this.button_Salva = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // checkBox_CopiaCliente
            // 
            this.checkBox_CopiaCliente.AutoSize = true;
            this.checkBox_CopiaCliente.Location = new System.Drawing.Point(12, 12);
            this.checkBox_CopiaCliente.Name = "checkBox_CopiaCliente";
            this.checkBox_CopiaCliente.TabIndex = 0;
            this.checkBox_CopiaCliente.Text = "Visualizza copia cliente";
            this.checkBox_CopiaCliente.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 44);
            this.label1.Name = "label1";
            this.label1.Text = "Descrizione festa";
            // 
            // textBox_DescrizioneFesta
            // 
            this.textBox_DescrizioneFesta.Location = new System.Drawing.Point(120, 41);
            this.textBox_DescrizioneFesta.Name = "textBox_DescrizioneFesta";
            this.textBox_DescrizioneFesta.Size = new System.Drawing.Size(260, 20);
            this.textBox_DescrizioneFesta.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 70);
            this.label2.Name = "label2";
            this.label2.Text = "File del logo";
            // 
            // textBox_Logo
            // 
            this.textBox_Logo.Location = new System.Drawing.Point(120, 67);
            this.textBox_Logo.Name = "textBox_Logo";
            this.textBox_Logo.Size = new System.Drawing.Size(260, 20);
            this.textBox_Logo.TabIndex = 2;
            // 
            // button_Salva
            // 
            this.button_Salva.Location = new System.Drawing.Point(224, 100);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(75, 23);
            this.button_Salva.TabIndex = 3;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = true;
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(305, 100);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 4;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // Opzioni
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(392, 150);
            this.ControlBox = false;
            this.Controls.Add(this.checkBox_CopiaCliente);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_DescrizioneFesta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Logo);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Opzioni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Opzioni";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
