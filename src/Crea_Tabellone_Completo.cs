/*
 * Builds two CSV exports from a folder tree of ticket files. Clicking Go clears the collected
 * lists and asks for a folder, then finds every *.tk file under it, subfolders included. Each file
 * is parsed by caricaTicket into STORICO item rows and STORICO_ESTENSIONE extra rows. Those rows
 * are written as semicolon-separated lines to Storico.csv and StoricoEstensioni.csv. The form
 * closes whether or not the import ran.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    public class Crea_Tabellone_Completo : Form
    {
        private ListBox listBox1;
        private Button button1;
        private ProgressBar progressBar1;
        /// <summary>
        /// Item rows from all tickets of one run, in file order, then line order.
        /// </summary>
        public List<STORICO> Storico = new List<STORICO>();
        /// <summary>
        /// Extras rows. Each one is linked to its item by ticket and item number.
        /// </summary>
        public List<STORICO_ESTENSIONE> StoricoEstensioni = new List<STORICO_ESTENSIONE>();
        private IContainer components = null;

        public Crea_Tabellone_Completo()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // Cleared first, so pressing Go a second time does not duplicate rows in the exports.
            Storico.Clear();
            StoricoEstensioni.Clear();
            CreaTabellone();
            Close();
        }

        private void CreaTabellone()
        {

            FolderBrowserDialog f = new FolderBrowserDialog();
            f.SelectedPath = "C:\\";
            // On Cancel, neither CSV is written. button1_Click still closes the form.
            if (f.ShowDialog() == DialogResult.Cancel) return;
            string[] files = Directory.GetFiles(f.SelectedPath, "*.tk",SearchOption.AllDirectories);

            progressBar1.Maximum = files.Length + 1;
            for (int i = 0; i < files.Length; i++)
                listBox1.Items.Add(files[i]);

            for (int i = 0; i < files.Length; i++)
            {
                progressBar1.Value = i + 1;
                caricaTicket(files[i]);
            }

            // A relative name, so the file goes to the current working directory. CreateText
            // replaces any existing file. Prezzo uses N2 in the current culture, so 1234.5 prints
            // as "1,234.50" under en-US.
            FileInfo fileExport = new FileInfo("Storico.csv");
            StreamWriter writer = fileExport.CreateText();
            for (int i = 0; i < Storico.Count; i++)
            {
                writer.WriteLine(Storico[i].Ticket + ";" +
                    Storico[i].NumeroScelta.ToString() + ";" +
                    Storico[i].Data + ";" +
                    Storico[i].Nome + ";" +
                    Storico[i].Tavolo + ";" +
                    Storico[i].Indice.ToString() + ";" +
                     Storico[i].Descrizione + ";" +
                     Storico[i].Prezzo.ToString("N2") + ";" +
                     Storico[i].Scorta.ToString() + ";" +
                    Storico[i].Portata.ToString() + ";" +
                    Storico[i].ScontrinoCliente.ToString() + ";" +
                    Storico[i].ScontrinoCucina.ToString() + ";" +
                    Storico[i].Quantita.ToString());
            }

            writer.Flush();
            writer.Close();

            fileExport = new FileInfo("StoricoEstensioni.csv");
            writer = fileExport.CreateText();
            for (int i = 0; i < StoricoEstensioni.Count; i++)
            {
                writer.WriteLine(
                    StoricoEstensioni[i].Ticket + ";" +
                    StoricoEstensioni[i].NumeroScelta.ToString() + ";" +
                    StoricoEstensioni[i].Data + ";" +
                    StoricoEstensioni[i].Commento + ";" +
                    StoricoEstensioni[i].Supplemento + ";" +
                    StoricoEstensioni[i].Prezzo.ToString("N2"));
            }

            writer.Flush();
            writer.Close();

        }

        /// <summary>
        /// The first line of a ticket is the header: giorno;nome;tavolo;ticket. Each later line is one
        /// item, and it ends at the end of the file.
        /// </summary>
        void caricaTicket(string nomeDelFileDelTicket)
        {
            FileInfo f = new FileInfo(nomeDelFileDelTicket);
            StreamReader reader = f.OpenText();
            // A header with fewer than four fields throws here, and the import stops at this file.
            string[] intestazione = reader.ReadLine().Split(';');
            string giorno = intestazione[0];
            string nome = intestazione[1];
            string tavolo= intestazione[2];
            string ticket = intestazione[3];
            int X = 0;
            while (true)
            {
                string s = reader.ReadLine();
                // ReadLine returns null at end of file, which ends the item loop.
                if (s == null)
                {
                    break;
                }

                // X numbers the items of one ticket from 0 in file order. It is incremented after
                // the extras are added, so an item's extras carry the item's own number.
                STORICO st = new STORICO(ticket, X, giorno, nome, tavolo);

                // Fields 0..6 and 9 are read for the item. Fields 7 and 8 are not read. From field
                // 10 on come triples of comment, supplement and price.
                string[] campi = s.Split(';');
                st.Indice = int.Parse(campi[0]);
                st.Descrizione = campi[1].Trim();
                // Parsed with the current culture, so the decimal separator in the file must match
                // the machine's.
                st.Prezzo = double.Parse(campi[2]);
                st.Scorta = int.Parse(campi[3]);
                st.Portata = int.Parse(campi[4]);
                st.ScontrinoCliente = int.Parse(campi[5]);
                st.ScontrinoCucina = int.Parse(campi[6]);
                st.Quantita = int.Parse(campi[9]);
                Storico.Add(st);


                // The number of extra triples is the absolute value of Quantita. For example,
                // Quantita -2 gives l = 2, which reads fields 10..12 and 13..15.
                int l = st.Quantita;
                if (l < 0) l *= -1;
                for (int c = 0; c < l; c++)
                {
                    string commento = campi[10 + c * 3].Trim();
                    string supplemento = campi[11 + c * 3].Trim();
                    double prezzo = double.Parse(campi[12 + c * 3]);
                    // A triple is kept only if it has a comment, a supplement or a positive price.
                    // An empty triple with price 0 adds no row.
                    if (commento != "" || supplemento != "" || prezzo > 0.0)
                    {
                        STORICO_ESTENSIONE se = new STORICO_ESTENSIONE(ticket, X, giorno, commento, supplemento, prezzo);
                        StoricoEstensioni.Add(se);
                    }
                }
                X++;
            }
            reader.Close();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listBox1 = new System.Windows.Forms.ListBox();
            this.button1 = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // listBox1
            // 
            this.listBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBox1.FormattingEnabled = true;
            this.listBox1.Location = new System.Drawing.Point(2, 61);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(747, 225);
            this.listBox1.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(12, 12);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 39);
            this.button1.TabIndex = 1;
            this.button1.Text = "Go";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(120, 18);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(622, 23);
            this.progressBar1.TabIndex = 2;
            // 
            // Crea_Tabellone_Completo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(751, 289);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.listBox1);
            this.Name = "Crea_Tabellone_Completo";
            this.Text = "Crea_Tabellone_Completo";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
