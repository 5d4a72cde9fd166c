/*
 * A Windows Forms window that reports, for one dish, how many units were sold during each festival
 * and in total per year. At construction it asks the parent form to load its sales history
 * Storico, reads the festivals and their days from one CSV file and the courses from another, and
 * lists the courses. Choosing a course fills the dish list with the distinct descriptions of
 * Storico rows for that course. Choosing a dish matches Storico dates against each festival's days
 * and writes quantities, prices and yearly totals. The handlers read the shared Storico,
 * GIORNI_FESTA and articoliPerPortata fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    public class DettagliPerFesta : Form
    {

        private Form1 P;
        /// <summary>
        /// One entry per line of the festival file, each with its year, number and its days as
        /// yyyy-MM-dd strings.
        /// </summary>
        private List<PER_FESTA_GIORNI> GIORNI_FESTA = new List<PER_FESTA_GIORNI>();
        private List<PORTATA> Portata = new List<PORTATA>();
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel_Articoli;
        private ToolStripStatusLabel toolStripStatusLabel_Giorni;
        /// <summary>
        /// Distinct dish descriptions of the selected course, compared without regard to case.
        /// </summary>
        private List<string> articoliPerPortata = new List<string>();
        private ListBox listBox_Piatti;
        private ListBox listBox_portata;
        private ListBox listBoxTotali;
        private Label label1;
        private System.ComponentModel.IContainer components = null;


        public DettagliPerFesta(Form1 papa)
        {
            P = papa;

            InitializeComponent();

            // Storico must be loaded here, before its count is shown and before either handler
            // reads it.
            P.caricaStorico();
            toolStripStatusLabel_Articoli.Text = P.Storico.Count.ToString();
            CaricaGiorni();
            toolStripStatusLabel_Giorni.Text = GIORNI_FESTA.Count.ToString();

            CaricaPortata();
        }


        private void CaricaGiorni()
        {
            // 2025;49;AN;15/4;19/4;20/4;21/4;22/4;25/4;26/4
            GIORNI_FESTA.Clear();

            // A relative path, so it is resolved against the current working directory; a missing
            // file leaves the list empty.
            FileInfo f = new FileInfo(@"Suddivisione_GiorniPerFesta.csv");
            if (!f.Exists)
                return;

            StreamReader sr = f.OpenText();
            string linea;
            while ((linea = sr.ReadLine()) != null)
            {
                string[] d = linea.Split(';');

                // Each line is year;number;code;day;day;... with at least two fields, or parsing
                // throws. The days start at field 3, written day/month, and are stored as
                // yyyy-MM-dd (15/4 of 2025 becomes 2025-04-15) to match the dates of Storico.
                PER_FESTA_GIORNI pf = new PER_FESTA_GIORNI(d[0].Trim(), Int32.Parse(d[1].Trim()));

                for (int i = 3; i < d.Length; i++)
                {
                    string[] gm = d[i].Trim().Split('/');
                    pf.GIORNI.Add(d[0].Trim() + "-" + gm[1].PadLeft(2, '0') + "-" + gm[0].PadLeft(2, '0'));
                }

                GIORNI_FESTA.Add(pf);
            }
            sr.Close();
        }


        private void CaricaPortata()
        {
            //1;PRIMI;10.005;2025;FP24
            //2;SECONDI;8.002;31594;BADILE

            Portata.Clear();
            FileInfo f = new FileInfo(@"Portata.csv");
            if (!f.Exists)
                return;

            StreamReader sr = f.OpenText();
            string linea;
            while ((linea = sr.ReadLine()) != null)
            {
                string[] d = linea.Split(';');

                // Blank lines are skipped; every other line is handed whole, as its split fields,
                // to PORTATA.
                if (linea.Trim() != "")
                    Portata.Add(new PORTATA(d));
            }
            sr.Close();

            // Each item is written as "Indice - Descrizione", the text the course handler parses
            // back.
            for (int i = 0; i < Portata.Count; i++)
                listBox_portata.Items.Add(Portata[i].Indice + " - " + Portata[i].Descrizione); 
        }

        private void listBox_portata_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox_Piatti.Items.Clear();
            articoliPerPortata.Clear();

            // Takes the number before the first '-' of the item text, so "2 - SECONDI" gives
            // course 2.
            int p = Int32.Parse(listBox_portata.SelectedItem.ToString().Split('-')[0].Trim());

            bool trovato;
            for (int i = 0; i < P.Storico.Count; i++)
            {
                if (P.Storico[i].Portata == p)
                {
                    trovato = false;
                    // The first spelling met is kept, so "Lasagne" and "LASAGNE" give one entry.
                    for (int j = 0; j < articoliPerPortata.Count; j++)
                    {
                        if (articoliPerPortata[j].ToUpper() == P.Storico[i].Descrizione.ToUpper())
                        {
                            trovato = true;
                            break;
                        }
                    }
                    if (!trovato)
                    {
                        articoliPerPortata.Add(P.Storico[i].Descrizione);
                    }
                }
            }

            // The dish list has Sorted set, so items appear alphabetically, not in Storico order.
            for (int i = 0; i < articoliPerPortata.Count; i++)
                listBox_Piatti.Items.Add(articoliPerPortata[i]);
        }

        private void listBox_Piatti_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the dishes for another course leaves no selection.
            if (listBox_Piatti.SelectedItem == null)
                return;

            listBoxTotali.Items.Clear();

            string anno = "";
            int i, j, k;
            string dettaglio = listBox_Piatti.SelectedItem.ToString().Trim().ToUpper();
            int quantita = 0;
            string prezzo = "";

            listBoxTotali.Items.Add(dettaglio);

            int tot = 0;

            // Festivals are taken in file order, and a year total covers only consecutive entries
            // of the same year.
            for (i = 0; i < GIORNI_FESTA.Count; i++)
            {
                quantita = 0;
                prezzo = "";
                for (j = 0; j < P.Storico.Count; j++)
                    for (k = 0; k < GIORNI_FESTA[i].GIORNI.Count; k++)
                        if (GIORNI_FESTA[i].GIORNI[k] == P.Storico[j].Data.Substring(0, 10))
                              if (P.Storico[j].Descrizione.ToUpper() == dettaglio)
                              {
                                    quantita += P.Storico[j].Quantita;
                                    // The price shown is the one from the last matching Storico
                                    // row, not a sum. It is reset for each festival, so a
                                    // festival with no sales shows no price.
                                    prezzo = P.Storico[j].Prezzo.ToString();
                              }         


                // On a change of year the previous year's total is written, then a blank line, and
                // counting restarts. With 2024/1 selling 5, 2024/2 selling 3 and 2025/1 selling 4,
                // "tot: 8" comes before the 2025 rows and "tot: 4" closes the list.
                if (anno != GIORNI_FESTA[i].ANNO)
                {
                    if (anno != "")
                    {
                        // scrivo il totale dell'anno precedente
                        listBoxTotali.Items.Add( "     tot: " +  tot.ToString());
                    }

                    anno = GIORNI_FESTA[i].ANNO;
                    listBoxTotali.Items.Add(" ");
                    tot = quantita;

                }
                else
                    tot += quantita;

                // allunga keeps the quantity column 9 characters wide, which lines up under the
                // fixed-width Courier New font.
                listBoxTotali.Items.Add(GIORNI_FESTA[i].ANNO + " " + GIORNI_FESTA[i].NUMERO.ToString() + allunga(" n: " + quantita.ToString(), 9) + "  Eur: " + prezzo);
                
            }

            // scrivo il totale dell'anno precedente
            listBoxTotali.Items.Add("     tot: " + tot.ToString());
        }

        /// <summary>
        /// Pads s with spaces, then cuts it to exactly l characters. " n: 12" with l 9 becomes " n:
        /// 12" followed by three spaces. Text longer than l is truncated.
        /// </summary>
        private string allunga(string s, int l)
        {
            s = s + "                                            ";
            s = s.Substring(0, l);

            return s;
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes only the container the designer creates for non-control components; the
            // controls are disposed by the base Form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel_Articoli = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel_Giorni = new System.Windows.Forms.ToolStripStatusLabel();
            this.listBox_Piatti = new System.Windows.Forms.ListBox();
            this.listBox_portata = new System.Windows.Forms.ListBox();
            this.listBoxTotali = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel_Articoli,
            this.toolStripStatusLabel_Giorni});
            this.statusStrip1.Location = new System.Drawing.Point(0, 639);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(673, 22);
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel_Articoli
            // 
            this.toolStripStatusLabel_Articoli.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel_Articoli.Name = "toolStripStatusLabel_Articoli";
            this.toolStripStatusLabel_Articoli.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel_Giorni
            // 
            this.toolStripStatusLabel_Giorni.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.toolStripStatusLabel_Giorni.Name = "toolStripStatusLabel_Giorni";
            this.toolStripStatusLabel_Giorni.Size = new System.Drawing.Size(4, 17);
            // 
            // listBox_Piatti
            // 
            this.listBox_Piatti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox_Piatti.FormattingEnabled = true;
            this.listBox_Piatti.IntegralHeight = false;
            this.listBox_Piatti.Location = new System.Drawing.Point(0, 126);
            this.listBox_Piatti.Name = "listBox_Piatti";
            this.listBox_Piatti.Size = new System.Drawing.Size(217, 510);
            this.listBox_Piatti.Sorted = true;
            this.listBox_Piatti.TabIndex = 12;
            this.listBox_Piatti.SelectedIndexChanged += new System.EventHandler(this.listBox_Piatti_SelectedIndexChanged);
            // 
            // listBox_portata
            // 
            this.listBox_portata.FormattingEnabled = true;
            this.listBox_portata.IntegralHeight = false;
            this.listBox_portata.Location = new System.Drawing.Point(0, 2);
            this.listBox_portata.Name = "listBox_portata";
            this.listBox_portata.Size = new System.Drawing.Size(217, 121);
            this.listBox_portata.TabIndex = 11;
            this.listBox_portata.SelectedIndexChanged += new System.EventHandler(this.listBox_portata_SelectedIndexChanged);
            // 
            // listBoxTotali
            // 
            this.listBoxTotali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listBoxTotali.Font = new System.Drawing.Font("Courier New", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBoxTotali.FormattingEnabled = true;
            this.listBoxTotali.IntegralHeight = false;
            this.listBoxTotali.ItemHeight = 21;
            this.listBoxTotali.Location = new System.Drawing.Point(223, 41);
            this.listBoxTotali.Name = "listBoxTotali";
            this.listBoxTotali.Size = new System.Drawing.Size(446, 595);
            this.listBoxTotali.TabIndex = 13;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(223, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 25);
            this.label1.TabIndex = 14;
            this.label1.Text = "Dettaglio";
            // 
            // DettagliPerFesta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(673, 661);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listBoxTotali);
            this.Controls.Add(this.listBox_Piatti);
            this.Controls.Add(this.listBox_portata);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "DettagliPerFesta";
            this.Text = "Dettagli Per Festa";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion



    }
}
