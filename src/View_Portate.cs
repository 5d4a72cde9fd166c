/*
 * For a chosen day, folds the total file's lines per article into course groups with subtotals and
 * a day total. The constructor fills the day list once. Selecting a day rebuilds the list view
 * through LeggiTotale. Stampa passes that same list view to StampaLista, so the printout matches
 * the screen. The static helpers use the Form1 only for its program folder and festa description.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// What a day sold, from the _NuovoTotale.tot that Ricalcola Totale writes in the day's
    /// folder: quantity and amount per article, course by course, with each course's subtotal
    /// and the day's total. Stampa prints the list.
    /// </summary>
    public class View_Portate : Form
    {
        /// <summary>
        /// Main form; the helpers read its program folder and festa description.
        /// </summary>
        private Form1 P;

        public View_Portate(Form1 p)
        {
            P = p;
            InitializeComponent();
            // Needs the controls from InitializeComponent; the day list is filled only when the
            // window is built.
            CaricaGiorni(P, listBox_Giorni);
        }

        #region "FUNZIONI COMUNI ALLE STAMPE DEL GIORNO"

        /// <summary>
        /// Lists the day folders (yyyy-MM-dd.tk) under the program folder that hold a
        /// _NuovoTotale.tot, by their day.
        /// </summary>
        public static void CaricaGiorni(Form1 P, ListBox giorni)
        {
            // Any *.tk folder matches; sorting full paths gives day order because the names begin
            // with the year. Items are appended, never cleared.
            List<string> cartelle = new List<string>(Directory.GetDirectories(P.DirectoryProgramma, "*.tk"));
            cartelle.Sort();
            foreach (string cartella in cartelle)
                if (File.Exists(cartella + "\\_NuovoTotale.tot"))
                    giorni.Items.Add(Path.GetFileNameWithoutExtension(cartella));
        }

        /// <summary>The fields of each line of the day's _NuovoTotale.tot.</summary>
        public static List<string[]> LeggiTotale(Form1 P, string giorno)
        {
            List<string[]> righe = new List<string[]>();
            // Each line becomes its fields, and an empty line gives one empty field; if the file
            // is absent, ReadAllLines throws.
            foreach (string s in File.ReadAllLines(P.DirectoryProgramma + "\\" + giorno + ".tk\\_NuovoTotale.tot"))
                righe.Add(s.Split(';'));
            return righe;
        }

        /// <summary>
        /// Prints the rows of the list, column by column, under Form1.DescrizioneFESTA and the
        /// day, on as many pages as they take.
        /// </summary>
        public static void StampaLista(Form1 P, string giorno, ListView lista)
        {
            int riga = 0;
            // Each column is as wide as its longest cell plus two characters, e.g. 7 for a longest
            // amount of five characters; computed once for all pages.
            int[] larghezze = new int[lista.Columns.Count];
            foreach (ListViewItem i in lista.Items)
                for (int c = 0; c < larghezze.Length; c++)
                    larghezze[c] = Math.Max(larghezze[c], i.SubItems[c].Text.Length + 2);
            PrintDocument pd = new PrintDocument();
            // riga lives outside the handler, so each page resumes at the first row the previous
            // page did not fit.
            pd.PrintPage += (s, e) =>
            {
                Font font = new Font("Courier New", 9);
                float h = font.GetHeight(e.Graphics), y = e.MarginBounds.Top;
                e.Graphics.DrawString(P.DescrizioneFESTA + "   " + giorno, new Font("Courier New", 12, FontStyle.Bold), Brushes.Black, e.MarginBounds.Left, y);
                // Skips a blank line under the title, then prints rows while a whole line still
                // fits above the bottom margin.
                for (y += 2 * h; riga < lista.Items.Count && y + h < e.MarginBounds.Bottom; riga++, y += h)
                {
                    string testo = "";
                    for (int c = 0; c < lista.Columns.Count; c++)
                    {
                        string t = lista.Items[riga].SubItems[c].Text;
                        // Right-aligned columns are padded on the left so figures line up in the
                        // fixed-width font: '6.00' in a 7-wide column gets three leading spaces.
                        testo += lista.Columns[c].TextAlign == HorizontalAlignment.Right ? t.PadLeft(larghezze[c]) : t.PadRight(larghezze[c]);
                    }
                    e.Graphics.DrawString(testo, font, Brushes.Black, e.MarginBounds.Left, y);
                }
                // Another page is asked for while rows remain; an empty list prints only the
                // title.
                e.HasMorePages = riga < lista.Items.Count;
            };
            try
            {
                pd.Print();
            }
            catch (Exception ex)
            {
                // Print errors are reported under the title of the form holding the list.
                MessageBox.Show("Stampa non riuscita: " + ex.Message, lista.FindForm().Text);
            }
        }

        #endregion

        /// <summary>
        /// Adds up the day's lines per article and shows them course by course (SortByTotaliVenduti).
        /// </summary>
        private void listBox_Giorni_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Giorni.SelectedItem == null) return;
            List<TOTALI_VENDUTI> totali = new List<TOTALI_VENDUTI>();
            foreach (string[] d in LeggiTotale(P, listBox_Giorni.SelectedItem.ToString()))
            {
                TOTALI_VENDUTI t = new TOTALI_VENDUTI(d);
                // Lines with the same article index merge into the first one met, summing quantity
                // and amount.
                TOTALI_VENDUTI a = totali.Find(x => x.Indice == t.Indice);
                if (a == null)
                    totali.Add(t);
                else
                {
                    a.Quantita += t.Quantita;
                    a.Totale += t.Totale;
                }
            }
            // The grouping below only compares neighbours, so it relies on this sort keeping each
            // course's articles together.
            totali.Sort(new SortByTotaliVenduti());

            List<ARTICOLI> articoli = Articoli.LeggiArticoli();
            List<PORTATA> portate = OrdineDiStampa.Leggi("Portata.csv");
            listView_Totali.Items.Clear();
            double giorno = 0, portata = 0;
            for (int i = 0; i < totali.Count; i++)
            {
                // A header opens the first entry and each change of course; an unknown course
                // shows its number, and the course sum restarts.
                if (i == 0 || totali[i].Portata != totali[i - 1].Portata)
                {
                    PORTATA p = portate.Find(x => x.Indice == totali[i].Portata);
                    listView_Totali.Items.Add(new ListViewItem(new string[] { (p == null) ? totali[i].Portata.ToString() : p.Descrizione, "", "" }));
                    portata = 0;
                }
                ARTICOLI a = articoli.Find(x => x.Indice == totali[i].Indice);
                listView_Totali.Items.Add(new ListViewItem(new string[] { "   " + ((a == null) ? totali[i].Indice.ToString() : a.Descrizione), totali[i].Quantita.ToString(), totali[i].Totale.ToString("N2") }));
                portata += totali[i].Totale;
                giorno += totali[i].Totale;
                // A subtotal closes each course's last entry: two course-1 articles at 6.00 and
                // 2.50, then one course-2 article at 1.50, give header, two rows, 8.50, header,
                // row, 1.50, and a day total of 10.00.
                if (i == totali.Count - 1 || totali[i].Portata != totali[i + 1].Portata)
                    listView_Totali.Items.Add(new ListViewItem(new string[] { "   Totale portata", "", portata.ToString("N2") }));
            }
            // Added unconditionally, so an empty file shows just a day total of 0.00.
            listView_Totali.Items.Add(new ListViewItem(new string[] { "TOTALE GIORNO", "", giorno.ToString("N2") }));
        }

        private void button_Stampa_Click(object sender, EventArgs e)
        {
            if (listBox_Giorni.SelectedItem == null) return;
            StampaLista(P, listBox_Giorni.SelectedItem.ToString(), listView_Totali);
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private ListBox listBox_Giorni;
        private ListView listView_Totali;
        private ColumnHeader columnHeader_Descrizione;
        private ColumnHeader columnHeader_Quantita;
        private ColumnHeader columnHeader_Importo;
        private Button button_Stampa;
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
            this.listBox_Giorni = new System.Windows.Forms.ListBox();
            this.listView_Totali = new System.Windows.Forms.ListView();
            this.columnHeader_Descrizione = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Quantita = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Importo = new System.Windows.Forms.ColumnHeader();
            this.button_Stampa = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_Giorni
            // 
            this.listBox_Giorni.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox_Giorni.IntegralHeight = false;
            this.listBox_Giorni.Location = new System.Drawing.Point(5, 5);
            this.listBox_Giorni.Size = new System.Drawing.Size(120, 400);
            this.listBox_Giorni.TabIndex = 0;
            this.listBox_Giorni.Name = "listBox_Giorni";
            this.listBox_Giorni.SelectedIndexChanged += new System.EventHandler(this.listBox_Giorni_SelectedIndexChanged);
            // 
            // listView_Totali
            // 
            this.listView_Totali.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Descrizione,
            this.columnHeader_Quantita,
            this.columnHeader_Importo});
            this.listView_Totali.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Totali.FullRowSelect = true;
            this.listView_Totali.GridLines = true;
            this.listView_Totali.Location = new System.Drawing.Point(131, 5);
            this.listView_Totali.Size = new System.Drawing.Size(420, 400);
            this.listView_Totali.TabIndex = 1;
            this.listView_Totali.UseCompatibleStateImageBehavior = false;
            this.listView_Totali.View = System.Windows.Forms.View.Details;
            this.listView_Totali.Name = "listView_Totali";
            // 
            // columnHeader_Descrizione
            // 
            this.columnHeader_Descrizione.Text = "Descrizione";
            this.columnHeader_Descrizione.Width = 250;
            // 
            // columnHeader_Quantita
            // 
            this.columnHeader_Quantita.Text = "Quantita'";
            this.columnHeader_Quantita.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Quantita.Width = 70;
            // 
            // columnHeader_Importo
            // 
            this.columnHeader_Importo.Text = "Importo";
            this.columnHeader_Importo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Importo.Width = 90;
            // 
            // button_Stampa
            // 
            this.button_Stampa.Location = new System.Drawing.Point(395, 411);
            this.button_Stampa.Size = new System.Drawing.Size(75, 23);
            this.button_Stampa.TabIndex = 2;
            this.button_Stampa.Text = "Stampa";
            this.button_Stampa.UseVisualStyleBackColor = true;
            this.button_Stampa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Stampa.Name = "button_Stampa";
            this.button_Stampa.Click += new System.EventHandler(this.button_Stampa_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(476, 411);
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 3;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // View_Portate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(556, 455);
            this.Text = "Totale per giorno";
            this.Controls.Add(this.listBox_Giorni);
            this.Controls.Add(this.listView_Totali);
            this.Controls.Add(this.button_Stampa);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "View_Portate";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
