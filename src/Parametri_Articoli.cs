/*
 * Lets the user view, add, change and delete the articles read from Articoli.csv, working on the
 * in-memory list articoli. After every change visualizzaDati re-sorts that list and rebuilds the
 * ListView in the same order, so a selected row index is also a list index; the select, Modifica
 * and Elimina handlers depend on this. campi and caselle share one field order with Indice first,
 * and leggiCaselle turns the boxes back into an ARTICOLI through that order. Salva writes the
 * whole list back and closes the form, while Chiudi closes without writing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Edits Articoli.csv: the list in Indice order, the selected article's fields in the boxes
    /// under its columns. Edits stay in memory until Salva writes them back.
    /// </summary>
    public class Articoli : Form
    {
        #region "DICHIARAZIONE DELLE VARIABILI PRIVATE"

        /// <summary>
        /// Holds the articles being edited; after each visualizzaDati its positions match the
        /// ListView rows one to one.
        /// </summary>
        private List<ARTICOLI> articoli;

        #endregion

        #region "COSTRUTTORE"

        public Articoli()
        {
            InitializeComponent();
            // Loading must come before visualizzaDati, which sorts this list and fills the
            // ListView from it.
            articoli = LeggiArticoli();
            visualizzaDati();
        }

        #endregion

        #region "CARICA COLLEZIONE"

        /// <summary>
        /// Every line of Articoli.csv read with ARTICOLI(string[]), in file order. A missing file
        /// gives an empty list, and the first Salva creates it.
        /// </summary>
        public static List<ARTICOLI> LeggiArticoli()
        {
            List<ARTICOLI> l = new List<ARTICOLI>();
            if (File.Exists("Articoli.csv"))
                foreach (String s in File.ReadAllLines("Articoli.csv"))
                    l.Add(new ARTICOLI(s.Split(';')));
            return l;
        }

        #endregion

        #region "VISUALIZZA SCHEDA"

        /// <summary>
        /// Sorts the list by Indice and rebuilds the ListView from it, so row i is articoli[i].
        /// </summary>
        private void visualizzaDati()
        {
            articoli.Sort(new SortByIndice());
            // Clearing first keeps repeated calls from adding the rows a second time.
            listView_Articoli.Items.Clear();
            for (int i = 0; i < articoli.Count; i++)
                listView_Articoli.Items.Add(new ListViewItem(campi(articoli[i])));
        }

        /// <summary>
        /// The nine fields in the order ARTICOLI(string[]) reads them and Salva writes them.
        /// </summary>
        private static String[] campi(ARTICOLI a)
        {
            return new String[] { a.Indice.ToString(), a.Descrizione, a.Prezzo.ToString(), a.Scorta.ToString(), a.Portata.ToString(),
                a.ScontrinoCliente.ToString(), a.ScontrinoCucina.ToString(), a.ButtonVeloce.ToString(), a.Note };
        }

        /// <summary>
        /// Boxes in the same order as campi, so position i is the same field in both; adding a
        /// field means adding it to both at the same position.
        /// </summary>
        private TextBox[] caselle()
        {
            return new TextBox[] { textBox_Indice, textBox_Descrizione, textBox_Prezzo, textBox_Scorta, textBox_Portata, textBox_ScontrinoCliente, textBox_ScontrinoCucina, textBox_ButtonVeloce, textBox_Note };
        }

        private void listView_Articoli_SelectedIndexChanged(object sender, EventArgs e)
        {
            // MultiSelect is off, so there is at most one index; the event also fires when the
            // selection is cleared, and the boxes then keep their text.
            if (listView_Articoli.SelectedIndices.Count == 0) return;
            String[] c = campi(articoli[listView_Articoli.SelectedIndices[0]]);
            // Copies each field into the box at the same position, for example c[1], Descrizione,
            // into textBox_Descrizione.
            for (int i = 0; i < c.Length; i++) caselle()[i].Text = c[i];
        }

        /// <summary>
        /// Reads the boxes with ARTICOLI(string[]), under the index given. Boxes it cannot read are
        /// refused with a message, and null is returned.
        /// </summary>
        private ARTICOLI leggiCaselle(int indice)
        {
            TextBox[] t = caselle();
            String[] c = new String[t.Length];
            for (int i = 0; i < t.Length; i++) c[i] = t[i].Text;
            // The Indice box is ignored and replaced by the index passed in: the next free one for
            // Nuovo, or the article's own for Modifica.
            c[0] = indice.ToString();
            try
            {
                return new ARTICOLI(c);
            }
            catch
            {
                MessageBox.Show("Prezzo, scorta, portata e scontrini devono essere numeri.", "Articoli");
                return null;
            }
        }

        #endregion

        #region "NUOVO / MODIFICA / ELIMINA"

        /// <summary>
        /// Adds the boxes as a new article whose Indice is one more than the highest.
        /// </summary>
        private void button_Nuovo_Click(object sender, EventArgs e)
        {
            // With no articles the new index is 0.
            int indice = 0;
            for (int i = 0; i < articoli.Count; i++)
                if (articoli[i].Indice >= indice) indice = articoli[i].Indice + 1;
            ARTICOLI a = leggiCaselle(indice);
            if (a == null) return;
            articoli.Add(a);
            visualizzaDati();
        }

        /// <summary>
        /// Applies the boxes to the selected article, which keeps its Indice.
        /// </summary>
        private void button_Modifica_Click(object sender, EventArgs e)
        {
            if (listView_Articoli.SelectedIndices.Count == 0) return;
            // This is a list index because visualizzaDati built the rows in list order.
            int quale = listView_Articoli.SelectedIndices[0];
            ARTICOLI a = leggiCaselle(articoli[quale].Indice);
            if (a == null) return;
            // The article is replaced in place with an unchanged Indice, so the next sort keeps it
            // at the same row.
            articoli[quale] = a;
            visualizzaDati();
        }

        private void button_Elimina_Click(object sender, EventArgs e)
        {
            if (listView_Articoli.SelectedIndices.Count == 0) return;
            // The other articles keep their Indice, so gaps can remain; Nuovo still takes the
            // highest plus one.
            articoli.RemoveAt(listView_Articoli.SelectedIndices[0]);
            visualizzaDati();
        }

        #endregion

        #region "SALVA / CHIUDI"

        private void button_Salva_Click(object sender, EventArgs e)
        {
            // CreateText creates the file or empties an existing one. Each article is then written
            // as one line of campi joined by ';', the separator LeggiArticoli splits on.
            StreamWriter Stream1 = new FileInfo("Articoli.csv").CreateText();
            for (int i = 0; i < articoli.Count; i++)
                Stream1.WriteLine(String.Join(";", campi(articoli[i])));
            Stream1.Flush();
            Stream1.Close();
            this.Close();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            // Unsaved changes are lost with the form; the next Articoli reads the file again.
            this.Close();
        }

        #endregion

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private ListView listView_Articoli;
        private ColumnHeader columnHeader_Indice;
        private ColumnHeader columnHeader_Descrizione;
        private ColumnHeader columnHeader_Prezzo;
        private ColumnHeader columnHeader_Scorta;
        private ColumnHeader columnHeader_Portata;
        private ColumnHeader columnHeader_ScontrinoCliente;
        private ColumnHeader columnHeader_ScontrinoCucina;
        private ColumnHeader columnHeader_ButtonVeloce;
        private ColumnHeader columnHeader_Note;
        private TextBox textBox_Indice;
        private TextBox textBox_Descrizione;
        private TextBox textBox_Prezzo;
        private TextBox textBox_Scorta;
        private TextBox textBox_Portata;
        private TextBox textBox_ScontrinoCliente;
        private TextBox textBox_ScontrinoCucina;
        private TextBox textBox_ButtonVeloce;
        private TextBox textBox_Note;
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
        /// The nine columns and the nine boxes below them follow the order of campi, and
        /// textBox_Indice is read-only, so only code sets the Indice.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_Articoli = new System.Windows.Forms.ListView();
            this.columnHeader_Indice = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Descrizione = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Prezzo = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Scorta = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Portata = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ScontrinoCliente = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ScontrinoCucina = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_ButtonVeloce = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Note = new System.Windows.Forms.ColumnHeader();
            this.textBox_Indice = new System.Windows.Forms.TextBox();
            this.textBox_Descrizione = new System.Windows.Forms.TextBox();
            this.textBox_Prezzo = new System.Windows.Forms.TextBox();
            this.textBox_Scorta = new System.Windows.Forms.TextBox();
            this.textBox_Portata = new System.Windows.Forms.TextBox();
            this.textBox_ScontrinoCliente = new System.Windows.Forms.TextBox();
            this.textBox_ScontrinoCucina = new System.Windows.Forms.TextBox();
            this.textBox_ButtonVeloce = new System.Windows.Forms.TextBox();
            this.textBox_Note = new System.Windows.Forms.TextBox();
            this.button_Nuovo = new System.Windows.Forms.Button();
            this.button_Modifica = new System.Windows.Forms.Button();
            this.button_Elimina = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listView_Articoli
            // 
            this.listView_Articoli.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Articoli.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Indice,
            this.columnHeader_Descrizione,
            this.columnHeader_Prezzo,
            this.columnHeader_Scorta,
            this.columnHeader_Portata,
            this.columnHeader_ScontrinoCliente,
            this.columnHeader_ScontrinoCucina,
            this.columnHeader_ButtonVeloce,
            this.columnHeader_Note});
            this.listView_Articoli.FullRowSelect = true;
            this.listView_Articoli.GridLines = true;
            this.listView_Articoli.HideSelection = false;
            this.listView_Articoli.Location = new System.Drawing.Point(5, 12);
            this.listView_Articoli.MultiSelect = false;
            this.listView_Articoli.Name = "listView_Articoli";
            this.listView_Articoli.Size = new System.Drawing.Size(770, 354);
            this.listView_Articoli.TabIndex = 0;
            this.listView_Articoli.UseCompatibleStateImageBehavior = false;
            this.listView_Articoli.View = System.Windows.Forms.View.Details;
            this.listView_Articoli.SelectedIndexChanged += new System.EventHandler(this.listView_Articoli_SelectedIndexChanged);
            // 
            // columnHeader_Indice
            // 
            this.columnHeader_Indice.Text = "Indice";
            this.columnHeader_Indice.Width = 50;
            // 
            // columnHeader_Descrizione
            // 
            this.columnHeader_Descrizione.Text = "Descrizione";
            this.columnHeader_Descrizione.Width = 200;
            // 
            // columnHeader_Prezzo
            // 
            this.columnHeader_Prezzo.Text = "Prezzo";
            this.columnHeader_Prezzo.Width = 60;
            // 
            // columnHeader_Scorta
            // 
            this.columnHeader_Scorta.Text = "Scorta";
            this.columnHeader_Scorta.Width = 60;
            // 
            // columnHeader_Portata
            // 
            this.columnHeader_Portata.Text = "Portata";
            this.columnHeader_Portata.Width = 60;
            // 
            // columnHeader_ScontrinoCliente
            // 
            this.columnHeader_ScontrinoCliente.Text = "Sc. cliente";
            this.columnHeader_ScontrinoCliente.Width = 70;
            // 
            // columnHeader_ScontrinoCucina
            // 
            this.columnHeader_ScontrinoCucina.Text = "Sc. cucina";
            this.columnHeader_ScontrinoCucina.Width = 70;
            // 
            // columnHeader_ButtonVeloce
            // 
            this.columnHeader_ButtonVeloce.Text = "Bottone";
            this.columnHeader_ButtonVeloce.Width = 60;
            // 
            // columnHeader_Note
            // 
            this.columnHeader_Note.Text = "Note";
            this.columnHeader_Note.Width = 130;
            // 
            // textBox_Indice
            // 
            this.textBox_Indice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Indice.Location = new System.Drawing.Point(5, 372);
            this.textBox_Indice.Name = "textBox_Indice";
            this.textBox_Indice.ReadOnly = true;
            this.textBox_Indice.Size = new System.Drawing.Size(48, 20);
            this.textBox_Indice.TabIndex = 1;
            // 
            // textBox_Descrizione
            // 
            this.textBox_Descrizione.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Descrizione.Location = new System.Drawing.Point(55, 372);
            this.textBox_Descrizione.Name = "textBox_Descrizione";
            this.textBox_Descrizione.Size = new System.Drawing.Size(198, 20);
            this.textBox_Descrizione.TabIndex = 2;
            // 
            // textBox_Prezzo
            // 
            this.textBox_Prezzo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Prezzo.Location = new System.Drawing.Point(255, 372);
            this.textBox_Prezzo.Name = "textBox_Prezzo";
            this.textBox_Prezzo.Size = new System.Drawing.Size(58, 20);
            this.textBox_Prezzo.TabIndex = 3;
            // 
            // textBox_Scorta
            // 
            this.textBox_Scorta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Scorta.Location = new System.Drawing.Point(315, 372);
            this.textBox_Scorta.Name = "textBox_Scorta";
            this.textBox_Scorta.Size = new System.Drawing.Size(58, 20);
            this.textBox_Scorta.TabIndex = 4;
            // 
            // textBox_Portata
            // 
            this.textBox_Portata.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Portata.Location = new System.Drawing.Point(375, 372);
            this.textBox_Portata.Name = "textBox_Portata";
            this.textBox_Portata.Size = new System.Drawing.Size(58, 20);
            this.textBox_Portata.TabIndex = 5;
            // 
            // textBox_ScontrinoCliente
            // 
            this.textBox_ScontrinoCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_ScontrinoCliente.Location = new System.Drawing.Point(435, 372);
            this.textBox_ScontrinoCliente.Name = "textBox_ScontrinoCliente";
            this.textBox_ScontrinoCliente.Size = new System.Drawing.Size(68, 20);
            this.textBox_ScontrinoCliente.TabIndex = 6;
            // 
            // textBox_ScontrinoCucina
            // 
            this.textBox_ScontrinoCucina.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_ScontrinoCucina.Location = new System.Drawing.Point(505, 372);
            this.textBox_ScontrinoCucina.Name = "textBox_ScontrinoCucina";
            this.textBox_ScontrinoCucina.Size = new System.Drawing.Size(68, 20);
            this.textBox_ScontrinoCucina.TabIndex = 7;
            // 
            // textBox_ButtonVeloce
            // 
            this.textBox_ButtonVeloce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_ButtonVeloce.Location = new System.Drawing.Point(575, 372);
            this.textBox_ButtonVeloce.Name = "textBox_ButtonVeloce";
            this.textBox_ButtonVeloce.Size = new System.Drawing.Size(58, 20);
            this.textBox_ButtonVeloce.TabIndex = 8;
            // 
            // textBox_Note
            // 
            this.textBox_Note.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.textBox_Note.Location = new System.Drawing.Point(635, 372);
            this.textBox_Note.Name = "textBox_Note";
            this.textBox_Note.Size = new System.Drawing.Size(128, 20);
            this.textBox_Note.TabIndex = 9;
            // 
            // button_Nuovo
            // 
            this.button_Nuovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Nuovo.Location = new System.Drawing.Point(5, 400);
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
            this.button_Modifica.Location = new System.Drawing.Point(86, 400);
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
            this.button_Elimina.Location = new System.Drawing.Point(167, 400);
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
            this.button_Salva.Location = new System.Drawing.Point(248, 400);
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
            this.button_Chiudi.Location = new System.Drawing.Point(329, 400);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 14;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // Articoli
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(780, 445);
            this.ControlBox = false;
            this.Controls.Add(this.textBox_Indice);
            this.Controls.Add(this.textBox_Descrizione);
            this.Controls.Add(this.textBox_Prezzo);
            this.Controls.Add(this.textBox_Scorta);
            this.Controls.Add(this.textBox_Portata);
            this.Controls.Add(this.textBox_ScontrinoCliente);
            this.Controls.Add(this.textBox_ScontrinoCucina);
            this.Controls.Add(this.textBox_ButtonVeloce);
            this.Controls.Add(this.textBox_Note);
            this.Controls.Add(this.button_Nuovo);
            this.Controls.Add(this.button_Modifica);
            this.Controls.Add(this.button_Elimina);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Chiudi);
            this.Controls.Add(this.listView_Articoli);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Articoli";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Lista Articoli";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
