/*
 * Sends a code typed in the box to the customer copy of every open Form1, through its
 * CLIENTE.EliminaCode_Visualizza; Enter does the same as Visualizza.
 */
using System;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Shows a queue code typed by hand on the customer copy of the open Form1.
    /// </summary>
    public class EliminaCode : Form
    {
        public EliminaCode()
        {
            InitializeComponent();
        }

        private void button_Visualizza_Click(object sender, EventArgs e)
        {
            // Blank or space-only text shows nothing. The window stays open after a code is shown,
            // so several codes can be sent in turn.
            if (textBox_Codice.Text.Trim() == "") return;
            // Every open Form1 gets the trimmed code, not just the one that opened this window.
            foreach (Form f in Application.OpenForms)
                if (f is Form1) ((Form1)f).CLIENTE.EliminaCode_Visualizza(textBox_Codice.Text.Trim());
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private TextBox textBox_Codice;
        private Button button_Visualizza;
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
            this.textBox_Codice = new System.Windows.Forms.TextBox();
            this.button_Visualizza = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Codice
            // 
            this.textBox_Codice.Location = new System.Drawing.Point(12, 12);
            this.textBox_Codice.Size = new System.Drawing.Size(120, 20);
            this.textBox_Codice.TabIndex = 0;
            this.textBox_Codice.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Codice.Name = "textBox_Codice";
            // 
            // button_Visualizza
            // 
            this.button_Visualizza.Location = new System.Drawing.Point(138, 12);
            this.button_Visualizza.Size = new System.Drawing.Size(80, 30);
            this.button_Visualizza.TabIndex = 1;
            this.button_Visualizza.Text = "Visualizza";
            this.button_Visualizza.UseVisualStyleBackColor = true;
            this.button_Visualizza.Name = "button_Visualizza";
            this.button_Visualizza.Click += new System.EventHandler(this.button_Visualizza_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(224, 12);
            this.button_Chiudi.Size = new System.Drawing.Size(80, 30);
            this.button_Chiudi.TabIndex = 2;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // EliminaCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.button_Visualizza;
            this.ClientSize = new System.Drawing.Size(316, 69);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scrivi EliminaCode";
            this.Controls.Add(this.textBox_Codice);
            this.Controls.Add(this.button_Visualizza);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "EliminaCode";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
