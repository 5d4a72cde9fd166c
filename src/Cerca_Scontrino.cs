/*
 * Finds ticket files and opens the one picked in the main form. Cerca reads only the first line of
 * each *.tk file in each *.tk subfolder of P.DirectoryProgramma, and lists the ticket if a field
 * matches. Each row keeps its file path in Tag, and Apri or a double-click passes that path to
 * P.CaricaScontrino.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Finds the tickets of every day folder whose name, table or number (their first line)
    /// holds the text, ignoring case, and opens one through Form1.CaricaScontrino.
    /// </summary>
    public class Cerca_Scontrino : Form
    {
        /// <summary>
        /// Main form that gives the folder to search and loads the chosen ticket.
        /// </summary>
        private Form1 P;

        public Cerca_Scontrino(Form1 p)
        {
            P = p;
            InitializeComponent();
        }

        private void button_Cerca_Click(object sender, EventArgs e)
        {
            // Both the typed text and each field are upper-cased, so "ros" matches a name "Rossi".
            string testo = textBox_Cerca.Text.Trim().ToUpper();
            if (testo == "")
            {
                MessageBox.Show("Scrivere un nome, un tavolo o un numero di ticket.", "Cerca scontrino");
                return;
            }
            // Cleared before each search, so rows from an earlier search do not stay in the list.
            listView_Trovati.Items.Clear();
            foreach (string giorno in Directory.GetDirectories(P.DirectoryProgramma, "*.tk"))
                foreach (string file in Directory.GetFiles(giorno, "*.tk"))
                {
                    StreamReader reader = new FileInfo(file).OpenText();
                    string[] pezzi = reader.ReadLine().Split(';');
                    reader.Close();
                    // giorno;nome;tavolo;ticket
                    if (pezzi[1].ToUpper().Contains(testo) || pezzi[2].ToUpper().Contains(testo) || pezzi[3].ToUpper().Contains(testo))
                    {
                        // The fields are reordered to day, ticket, name, table to match the order
                        // of the column headers.
                        ListViewItem lvi = new ListViewItem(new string[] { pezzi[0], pezzi[3], pezzi[1], pezzi[2] });
                        lvi.Tag = file;
                        listView_Trovati.Items.Add(lvi);
                    }
                }
        }

        private void button_Apri_Click(object sender, EventArgs e)
        {
            if (listView_Trovati.SelectedItems.Count == 0) return;
            // The path is read out of the selected row before the window closes.
            string file = (string)listView_Trovati.SelectedItems[0].Tag;
            this.Close();
            P.CaricaScontrino(false, file);
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private TextBox textBox_Cerca;
        private Button button_Cerca;
        private ListView listView_Trovati;
        private ColumnHeader columnHeader_Giorno;
        private ColumnHeader columnHeader_Ticket;
        private ColumnHeader columnHeader_Nome;
        private ColumnHeader columnHeader_Tavolo;
        private Button button_Apri;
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
        /// AcceptButton makes Enter run the search, and the list's DoubleClick is wired to the same
        /// handler as Apri.
        /// </summary>
        private void InitializeComponent()
        {
            this.textBox_Cerca = new System.Windows.Forms.TextBox();
            this.button_Cerca = new System.Windows.Forms.Button();
            this.listView_Trovati = new System.Windows.Forms.ListView();
            this.columnHeader_Giorno = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ticket = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Nome = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Tavolo = new System.Windows.Forms.ColumnHeader();
            this.button_Apri = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_Cerca
            // 
            this.textBox_Cerca.Location = new System.Drawing.Point(5, 12);
            this.textBox_Cerca.Size = new System.Drawing.Size(300, 20);
            this.textBox_Cerca.TabIndex = 0;
            this.textBox_Cerca.Name = "textBox_Cerca";
            // 
            // button_Cerca
            // 
            this.button_Cerca.Location = new System.Drawing.Point(311, 10);
            this.button_Cerca.Size = new System.Drawing.Size(75, 23);
            this.button_Cerca.TabIndex = 1;
            this.button_Cerca.Text = "Cerca";
            this.button_Cerca.UseVisualStyleBackColor = true;
            this.button_Cerca.Name = "button_Cerca";
            this.button_Cerca.Click += new System.EventHandler(this.button_Cerca_Click);
            // 
            // listView_Trovati
            // 
            this.listView_Trovati.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Giorno,
            this.columnHeader_Ticket,
            this.columnHeader_Nome,
            this.columnHeader_Tavolo});
            this.listView_Trovati.FullRowSelect = true;
            this.listView_Trovati.GridLines = true;
            this.listView_Trovati.HideSelection = false;
            this.listView_Trovati.Location = new System.Drawing.Point(5, 40);
            this.listView_Trovati.MultiSelect = false;
            this.listView_Trovati.Size = new System.Drawing.Size(462, 300);
            this.listView_Trovati.TabIndex = 2;
            this.listView_Trovati.UseCompatibleStateImageBehavior = false;
            this.listView_Trovati.View = System.Windows.Forms.View.Details;
            this.listView_Trovati.Name = "listView_Trovati";
            this.listView_Trovati.DoubleClick += new System.EventHandler(this.button_Apri_Click);
            // 
            // columnHeader_Giorno
            // 
            this.columnHeader_Giorno.Text = "Giorno";
            this.columnHeader_Giorno.Width = 140;
            // 
            // columnHeader_Ticket
            // 
            this.columnHeader_Ticket.Text = "Ticket";
            this.columnHeader_Ticket.Width = 60;
            // 
            // columnHeader_Nome
            // 
            this.columnHeader_Nome.Text = "Nome";
            this.columnHeader_Nome.Width = 180;
            // 
            // columnHeader_Tavolo
            // 
            this.columnHeader_Tavolo.Text = "Tavolo";
            this.columnHeader_Tavolo.Width = 60;
            // 
            // button_Apri
            // 
            this.button_Apri.Location = new System.Drawing.Point(311, 346);
            this.button_Apri.Size = new System.Drawing.Size(75, 23);
            this.button_Apri.TabIndex = 3;
            this.button_Apri.Text = "Apri";
            this.button_Apri.UseVisualStyleBackColor = true;
            this.button_Apri.Name = "button_Apri";
            this.button_Apri.Click += new System.EventHandler(this.button_Apri_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(392, 346);
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 4;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // Cerca_Scontrino
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.button_Cerca;
            this.ClientSize = new System.Drawing.Size(472, 390);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cerca scontrino";
            this.Controls.Add(this.textBox_Cerca);
            this.Controls.Add(this.button_Cerca);
            this.Controls.Add(this.listView_Trovati);
            this.Controls.Add(this.button_Apri);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "Cerca_Scontrino";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
