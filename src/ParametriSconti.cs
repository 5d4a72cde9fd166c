/*
 * Loads discount lines from Sconti.csv into the sconti list and lets the user add, replace and
 * delete them through a ListView and three text boxes. The list is the working copy: each change
 * edits it and then rebuilds the ListView, so a row index is always an index into sconti. The
 * boxes are filled from the selected row and read back through leggiCaselle, whose null result
 * makes the buttons do nothing. Salva writes the whole list over Sconti.csv and closes, while
 * Chiudi closes without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Edits Sconti.csv, one "Portata;Indice;Percentuale" line a discount, the selected line's
    /// fields in the boxes under its columns. Edits stay in memory until Salva writes them back.
    /// </summary>
    public class ParametriSconti : Form
    {
        #region "DICHIARAZIONE DELLE VARIABILI PRIVATE"

        /// <summary>
        /// Working copy of the file; it is set in the constructor and reaches the disk only through
        /// Salva.
        /// </summary>
        private List<SCONTI> sconti;

        #endregion

        #region "COSTRUTTORE"

        public ParametriSconti()
        {
            InitializeComponent();
            sconti = LeggiSconti();
            visualizzaDati();
        }

        #endregion

        #region "CARICA COLLEZIONE"

        /// <summary>
        /// Every line of Sconti.csv read with SCONTI(string[]). A missing file gives an empty
        /// list, and the first Salva creates it.
        /// </summary>
        public static List<SCONTI> LeggiSconti()
        {
            List<SCONTI> l = new List<SCONTI>();
            if (File.Exists("Sconti.csv"))
                foreach (String s in File.ReadAllLines("Sconti.csv"))
                    l.Add(new SCONTI(s.Split(';')));
            return l;
        }

        #endregion

        #region "VISUALIZZA SCHEDA"

        /// <summary>
        /// Rebuilds the ListView from the list, so row i is sconti[i].
        /// </summary>
        private void visualizzaDati()
        {
            listView_Sconti.Items.Clear();
            for (int i = 0; i < sconti.Count; i++)
                listView_Sconti.Items.Add(new ListViewItem(campi(sconti[i])));
        }

        /// <summary>
        /// The three fields in the order SCONTI(string[]) reads them and Salva writes them.
        /// </summary>
        private static String[] campi(SCONTI s)
        {
            return new String[] { s.Portata.ToString(), s.Indice.ToString(), s.Percentuale.ToString() };
        }

        private void listView_Sconti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With MultiSelect off, at most one row is selected. When the selection is cleared,
            // the boxes keep their last values.
            if (listView_Sconti.SelectedIndices.Count == 0) return;
            String[] c = campi(sconti[listView_Sconti.SelectedIndices[0]]);
            textBox_Portata.Text = c[0];
            textBox_Indice.Text = c[1];
            textBox_Percentuale.Text = c[2];
        }

        /// <summary>
        /// Reads the boxes with SCONTI(string[]). Boxes it cannot read are refused with a message,
        /// and null is returned.
        /// </summary>
        private SCONTI leggiCaselle()
        {
            try
            {
                return new SCONTI(new String[] { textBox_Portata.Text, textBox_Indice.Text, textBox_Percentuale.Text });
            }
            catch
            {
                MessageBox.Show("Portata, indice e percentuale devono essere numeri interi.", "Sconti");
                return null;
            }
        }

        #endregion

        #region "NUOVO / MODIFICA / ELIMINA"

        private void button_Nuovo_Click(object sender, EventArgs e)
        {
            // Appends at the end without looking for an equal line, so two presses add two copies.
            SCONTI s = leggiCaselle();
            if (s == null) return;
            sconti.Add(s);
            visualizzaDati();
        }

        private void button_Modifica_Click(object sender, EventArgs e)
        {
            if (listView_Sconti.SelectedIndices.Count == 0) return;
            // The new discount keeps the selected row's place in the list; after the rebuild, no
            // row is selected.
            int quale = listView_Sconti.SelectedIndices[0];
            SCONTI s = leggiCaselle();
            if (s == null) return;
            sconti[quale] = s;
            visualizzaDati();
        }

        private void button_Elimina_Click(object sender, EventArgs e)
        {
            if (listView_Sconti.SelectedIndices.Count == 0) return;
            // Later rows move up one, which matches the list once visualizzaDati rebuilds it.
            sconti.RemoveAt(listView_Sconti.SelectedIndices[0]);
            visualizzaDati();
        }

        #endregion

        #region "SALVA / CHIUDI"

        private void button_Salva_Click(object sender, EventArgs e)
        {
            // The file is rewritten from the list alone, so a line deleted here is gone from
            // Sconti.csv.
            StreamWriter Stream1 = new FileInfo("Sconti.csv").CreateText();
            for (int i = 0; i < sconti.Count; i++)
                Stream1.WriteLine(String.Join(";", campi(sconti[i])));
            Stream1.Flush();
            Stream1.Close();
            this.Close();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            // Edits that were not saved are lost, since only Salva writes the file.
            this.Close();
        }

        #endregion

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        /// <summary>
        /// Stays null here, and Dispose checks for that before disposing it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListView listView_Sconti;
        private ColumnHeader columnHeader_Portata;
        private ColumnHeader columnHeader_Indice;
        private ColumnHeader columnHeader_Percentuale;
        private TextBox textBox_Portata;
        private TextBox textBox_Indice;
        private TextBox textBox_Percentuale;
        private Button button_Nuovo;
        private Button button_Modifica;
        private Button button_Elimina;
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

        /// <summary>
        /// Lays out the ListView in Details view with single, whole-row selection that stays
        /// visible without focus. Each text box is anchored at the bottom under its 130-pixel
        /// column.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_Sconti = new System.Windows.Forms.ListView();
            this.columnHeader_Portata = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Indice = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Percentuale = new System.Windows.Forms.ColumnHeader();
            this.textBox_Portata = new System.Windows.Forms.TextBox();
            this.textBox_Indice = new System.Windows.Forms.TextBox();
            this.textBox_Percentuale = new System.Windows.Forms.TextBox();
            this.button_Nuovo = new System.Windows.Forms.Button();
            this.button_Modifica = new System.Windows.Forms.Button();
            this.button_Elimina = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_Sconti
            // 
            this.listView_Sconti.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Sconti.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Portata,
            this.columnHeader_Indice,
            this.columnHeader_Percentuale});
            this.listView_Sconti.FullRowSelect = true;
            this.listView_Sconti.GridLines = true;
            this.listView_Sconti.HideSelection = false;
            this.listView_Sconti.Location = new System.Drawing.Point(5, 12);
            this.listView_Sconti.MultiSelect = false;
            this.listView_Sconti.Name = "listView_Sconti";
            this.listView_Sconti.Size = new System.Drawing.Size(405, 254);
            this.listView_Sconti.TabIndex = 0;
            this.listView_Sconti.UseCompatibleStateImageBehavior = false;
            this.listView_Sconti.View = System.Windows.Forms.View.Details;
            this.listView_Sconti.SelectedIndexChanged += new System.EventHandler(this.listView_Sconti_SelectedIndexChanged);
            // 
            // columnHeader_Portata
            // 
            this.columnHeader_Portata.Text = "Portata";
            this.columnHeader_Portata.Width = 130;
            // 
            // columnHeader_Indice
            // 
            this.columnHeader_Indice.Text = "Indice";
            this.columnHeader_Indice.Width = 130;
            // 
            // columnHeader_Percentuale
            // 
            this.columnHeader_Percentuale.Text = "Percentuale";
            this.columnHeader_Percentuale.Width = 130;
            // 
            // textBox_Portata
            // 
            this.textBox_Portata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Portata.Location = new System.Drawing.Point(5, 272);
            this.textBox_Portata.Name = "textBox_Portata";
            this.textBox_Portata.Size = new System.Drawing.Size(128, 20);
            this.textBox_Portata.TabIndex = 1;
            // 
            // textBox_Indice
            // 
            this.textBox_Indice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Indice.Location = new System.Drawing.Point(135, 272);
            this.textBox_Indice.Name = "textBox_Indice";
            this.textBox_Indice.Size = new System.Drawing.Size(128, 20);
            this.textBox_Indice.TabIndex = 2;
            // 
            // textBox_Percentuale
            // 
            this.textBox_Percentuale.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Percentuale.Location = new System.Drawing.Point(265, 272);
            this.textBox_Percentuale.Name = "textBox_Percentuale";
            this.textBox_Percentuale.Size = new System.Drawing.Size(128, 20);
            this.textBox_Percentuale.TabIndex = 3;
            // 
            // button_Nuovo
            // 
            this.button_Nuovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Nuovo.Location = new System.Drawing.Point(5, 300);
            this.button_Nuovo.Name = "button_Nuovo";
            this.button_Nuovo.Size = new System.Drawing.Size(75, 23);
            this.button_Nuovo.TabIndex = 10;
            this.button_Nuovo.Text = "Nuovo";
            this.button_Nuovo.UseVisualStyleBackColor = true;
            this.button_Nuovo.Click += new System.EventHandler(this.button_Nuovo_Click);
            // 
            // button_Modifica
            // 
            this.button_Modifica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Modifica.Location = new System.Drawing.Point(86, 300);
            this.button_Modifica.Name = "button_Modifica";
            this.button_Modifica.Size = new System.Drawing.Size(75, 23);
            this.button_Modifica.TabIndex = 11;
            this.button_Modifica.Text = "Modifica";
            this.button_Modifica.UseVisualStyleBackColor = true;
            this.button_Modifica.Click += new System.EventHandler(this.button_Modifica_Click);
            // 
            // button_Elimina
            // 
            this.button_Elimina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Elimina.Location = new System.Drawing.Point(167, 300);
            this.button_Elimina.Name = "button_Elimina";
            this.button_Elimina.Size = new System.Drawing.Size(75, 23);
            this.button_Elimina.TabIndex = 12;
            this.button_Elimina.Text = "Elimina";
            this.button_Elimina.UseVisualStyleBackColor = true;
            this.button_Elimina.Click += new System.EventHandler(this.button_Elimina_Click);
            // 
            // button_Salva
            // 
            this.button_Salva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Salva.Location = new System.Drawing.Point(248, 300);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(75, 23);
            this.button_Salva.TabIndex = 13;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = true;
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Chiudi.Location = new System.Drawing.Point(329, 300);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 14;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // ParametriSconti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(415, 345);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Portata);
            this.Controls.Add(this.textBox_Indice);
            this.Controls.Add(this.textBox_Percentuale);
            this.Controls.Add(this.button_Nuovo);
            this.Controls.Add(this.button_Modifica);
            this.Controls.Add(this.button_Elimina);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Chiudi);
            this.Controls.Add(this.listView_Sconti);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "ParametriSconti";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sconti";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
