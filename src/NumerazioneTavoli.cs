/*
 * Prints one page per table number. Stampa checks the range, sets tavolo to the first number and
 * starts printing. The PrintPage handler draws tavolo, advances it and asks for another page until
 * it passes the last number.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Prints the table numbers from "Dal" to "Al", one page a table, the number large and
    /// centred.
    /// </summary>
    public class NumerazioneTavoli : Form
    {
        /// <summary>
        /// The next number to print, carried between PrintPage calls.
        /// </summary>
        private int tavolo;

        public NumerazioneTavoli()
        {
            InitializeComponent();
        }

        private void button_Stampa_Click(object sender, EventArgs e)
        {
            if (numericUpDown_Dal.Value > numericUpDown_Al.Value)
            {
                MessageBox.Show("Il primo tavolo deve venire prima dell'ultimo.", "Numerazione tavoli");
                return;
            }
            // Must be reset on each print, since the previous run leaves it one past the old last
            // number.
            tavolo = (int)numericUpDown_Dal.Value;
            // Any exception from printing is shown in a message instead of propagating.
            try
            {
                printDocument1.Print();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Stampa non riuscita: " + ex.Message, "Numerazione tavoli");
            }
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Font font = new Font("Microsoft Sans Serif", 300, FontStyle.Bold, GraphicsUnit.Point);
            StringFormat centro = new StringFormat();
            centro.Alignment = StringAlignment.Center;
            centro.LineAlignment = StringAlignment.Center;
            // The number is drawn at 300 points bold, centred both ways inside the page margins.
            e.Graphics.DrawString(tavolo.ToString(), font, Brushes.Black, e.MarginBounds, centro);
            tavolo++;
            // With Dal 3 and Al 5, the pages are 3, 4 and 5. After page 5, tavolo is 6, which is
            // past 5, so printing stops. Equal values give a single page.
            e.HasMorePages = tavolo <= numericUpDown_Al.Value;
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private NumericUpDown numericUpDown_Dal;
        private Label label2;
        private NumericUpDown numericUpDown_Al;
        private Button button_Stampa;
        private Button button_Chiudi;
        private PrintDocument printDocument1;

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
            this.numericUpDown_Dal = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_Al = new System.Windows.Forms.NumericUpDown();
            this.button_Stampa = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Dal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Al)).BeginInit();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Text = "Dal tavolo";
            this.label1.Name = "label1";
            // 
            // numericUpDown_Dal
            // 
            this.numericUpDown_Dal.Location = new System.Drawing.Point(80, 12);
            this.numericUpDown_Dal.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_Dal.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Dal.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Dal.TabIndex = 0;
            this.numericUpDown_Dal.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Dal.Name = "numericUpDown_Dal";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(150, 14);
            this.label2.Text = "al tavolo";
            this.label2.Name = "label2";
            // 
            // numericUpDown_Al
            // 
            this.numericUpDown_Al.Location = new System.Drawing.Point(210, 12);
            this.numericUpDown_Al.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_Al.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Al.Size = new System.Drawing.Size(60, 20);
            this.numericUpDown_Al.TabIndex = 1;
            this.numericUpDown_Al.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_Al.Name = "numericUpDown_Al";
            // 
            // button_Stampa
            // 
            this.button_Stampa.Location = new System.Drawing.Point(114, 45);
            this.button_Stampa.Size = new System.Drawing.Size(75, 23);
            this.button_Stampa.TabIndex = 2;
            this.button_Stampa.Text = "Stampa";
            this.button_Stampa.UseVisualStyleBackColor = true;
            this.button_Stampa.Name = "button_Stampa";
            this.button_Stampa.Click += new System.EventHandler(this.button_Stampa_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(195, 45);
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 3;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.DocumentName = "Numerazione tavoli";
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // NumerazioneTavoli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(282, 93);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Numerazione tavoli";
            this.Controls.Add(this.label1);
            this.Controls.Add(this.numericUpDown_Dal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numericUpDown_Al);
            this.Controls.Add(this.button_Stampa);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "NumerazioneTavoli";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Dal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Al)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
