/*
 * Lets the user pick a screen for each window and stores the working areas of those screens. Both
 * lists hold Screen.AllScreens in the same order, so a list index is also an index into that
 * array. Salva writes the two rectangles to GF.pos, and Chiudi closes without writing.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Chooses the screen of the main window and of the customer copy, and saves GF.pos so that
    /// at the next start each window fills the working area of its screen.
    /// </summary>
    public class Comandi : Form
    {
        public Comandi()
        {
            InitializeComponent();
            foreach (Screen s in Screen.AllScreens)
            {
                string descrizione = s.DeviceName + "  " + s.Bounds.Width + "x" + s.Bounds.Height + (s.Primary ? "  (principale)" : "");
                comboBox_Principale.Items.Add(descrizione);
                comboBox_Cliente.Items.Add(descrizione);
            }
            // The main window defaults to the first screen and the customer copy to the last; with
            // one screen both are index 0.
            comboBox_Principale.SelectedIndex = 0;
            comboBox_Cliente.SelectedIndex = Screen.AllScreens.Length - 1;
        }

        private void button_Salva_Click(object sender, EventArgs e)
        {
            Rectangle p = Screen.AllScreens[comboBox_Principale.SelectedIndex].WorkingArea;
            Rectangle c = Screen.AllScreens[comboBox_Cliente.SelectedIndex].WorkingArea;
            // Writes eight lines: X, Y, Width and Height of the main window's area, then those of
            // the customer copy. A 1920x1080 screen whose taskbar takes 40 pixels at the bottom
            // gives 0, 0, 1920, 1040. The path is relative, so the file goes in the current
            // working directory.
            File.WriteAllLines("GF.pos", new string[] { "" + p.X, "" + p.Y, "" + p.Width, "" + p.Height, "" + c.X, "" + c.Y, "" + c.Width, "" + c.Height });
            this.Close();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private ComboBox comboBox_Principale;
        private Label label2;
        private ComboBox comboBox_Cliente;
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
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_Principale = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Cliente = new System.Windows.Forms.ComboBox();
            this.button_Salva = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Finestra principale";
            this.label1.Name = "label1";
            // 
            // comboBox_Principale
            // 
            this.comboBox_Principale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Principale.Location = new System.Drawing.Point(130, 12);
            this.comboBox_Principale.Size = new System.Drawing.Size(260, 21);
            this.comboBox_Principale.TabIndex = 0;
            this.comboBox_Principale.Name = "comboBox_Principale";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 42);
            this.label2.Text = "Copia cliente";
            this.label2.Name = "label2";
            // 
            // comboBox_Cliente
            // 
            this.comboBox_Cliente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Cliente.Location = new System.Drawing.Point(130, 39);
            this.comboBox_Cliente.Size = new System.Drawing.Size(260, 21);
            this.comboBox_Cliente.TabIndex = 1;
            this.comboBox_Cliente.Name = "comboBox_Cliente";
            // 
            // button_Salva
            // 
            this.button_Salva.Location = new System.Drawing.Point(234, 72);
            this.button_Salva.Size = new System.Drawing.Size(75, 23);
            this.button_Salva.TabIndex = 2;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = true;
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(315, 72);
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 3;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // Comandi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 119);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imposta Monitors";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.comboBox_Principale);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.comboBox_Cliente);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "Comandi";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
