/*
 * Small dialog that shows one index and description and reports whether the user confirmed. The
 * constructor sets the title from tipologia, fills both boxes and sets which of them can be edited
 * from modo. Each button sets SCELTA and then closes the form.
 */
using System;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Detail of one entry of Parametri_IndiceDescrizione. MODO 1 edits index and description,
    /// MODO 2 only the description, MODO 3 shows both to confirm a delete. The caller reads
    /// SCELTA and the two boxes in its FormClosing handler.
    /// </summary>
    public class Parametri_IndiceDescrizione_Dettaglio : Form
    {
        #region "DICHIARAZIONE DELLE VARIABILI PUBBLICHE"

        /// <summary>
        /// Stays false unless Conferma is pressed, so Annulla or the Escape key (bound through
        /// CancelButton) count as no.
        /// </summary>
        public bool SCELTA = false;

        #endregion

        #region "COSTRUTTORE"

        public Parametri_IndiceDescrizione_Dettaglio(int tipologia, int modo, int indice, string descrizione)
        {
            InitializeComponent();

            // Any tipologia other than 1, 2 or 3 leaves the title unset, since InitializeComponent
            // gives none.
            if (tipologia == 1) this.Text = "Portata";
            if (tipologia == 2) this.Text = "Scontrino cliente";
            if (tipologia == 3) this.Text = "Scontrino cucina";

            textBox_Indice.Text = indice.ToString();
            textBox_Descrizione.Text = descrizione;
            // Only modo 1 lets the user type an index.
            textBox_Indice.ReadOnly = (modo != 1);
            textBox_Descrizione.ReadOnly = (modo == 3);
            // Only the button caption changes; the caller still reads SCELTA == true as
            // confirmation.
            if (modo == 3) button_Conferma.Text = "Elimina";
        }

        #endregion

        #region "CONFERMA / ANNULLA"

        private void button_Conferma_Click(object sender, EventArgs e)
        {
            SCELTA = true;
            this.Close();
        }

        private void button_Annulla_Click(object sender, EventArgs e)
        {
            SCELTA = false;
            this.Close();
        }

        #endregion

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private Label label2;
        /// <summary>
        /// Public so the caller can read the edited values after the form closes.
        /// </summary>
        public TextBox textBox_Indice;
        public TextBox textBox_Descrizione;
        private Button button_Conferma;
        private Button button_Annulla;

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
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Indice = new System.Windows.Forms.TextBox();
            this.textBox_Descrizione = new System.Windows.Forms.TextBox();
            this.button_Conferma = new System.Windows.Forms.Button();
            this.button_Annulla = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Indice";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Text = "Descrizione";
            // 
            // textBox_Indice
            // 
            this.textBox_Indice.Location = new System.Drawing.Point(90, 12);
            this.textBox_Indice.Name = "textBox_Indice";
            this.textBox_Indice.Size = new System.Drawing.Size(60, 20);
            this.textBox_Indice.TabIndex = 0;
            // 
            // textBox_Descrizione
            // 
            this.textBox_Descrizione.Location = new System.Drawing.Point(90, 38);
            this.textBox_Descrizione.Name = "textBox_Descrizione";
            this.textBox_Descrizione.Size = new System.Drawing.Size(250, 20);
            this.textBox_Descrizione.TabIndex = 1;
            // 
            // button_Conferma
            // 
            this.button_Conferma.Location = new System.Drawing.Point(184, 70);
            this.button_Conferma.Name = "button_Conferma";
            this.button_Conferma.Size = new System.Drawing.Size(75, 23);
            this.button_Conferma.TabIndex = 2;
            this.button_Conferma.Text = "Conferma";
            this.button_Conferma.UseVisualStyleBackColor = true;
            this.button_Conferma.Click += new System.EventHandler(this.button_Conferma_Click);
            // 
            // button_Annulla
            // 
            this.button_Annulla.Location = new System.Drawing.Point(265, 70);
            this.button_Annulla.Name = "button_Annulla";
            this.button_Annulla.Size = new System.Drawing.Size(75, 23);
            this.button_Annulla.TabIndex = 3;
            this.button_Annulla.Text = "Annulla";
            this.button_Annulla.UseVisualStyleBackColor = true;
            this.button_Annulla.Click += new System.EventHandler(this.button_Annulla_Click);
            // 
            // Parametri_IndiceDescrizione_Dettaglio
            // 
            this.AcceptButton = this.button_Conferma;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Annulla;
            this.ClientSize = new System.Drawing.Size(352, 117);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Indice);
            this.Controls.Add(this.textBox_Descrizione);
            this.Controls.Add(this.button_Conferma);
            this.Controls.Add(this.button_Annulla);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Parametri_IndiceDescrizione_Dettaglio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
