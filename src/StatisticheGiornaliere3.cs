/*
 * Shows how much of one article was sold day by day, reading the owner form's papa.Storico. The
 * constructor calls papa.caricaStorico() and fills listBox_portata from Portata.csv. Picking a
 * course lists the distinct article descriptions of the Storico rows with that Portata; picking an
 * article sums its Quantita per day, sorts the days and draws one coloured bar per day in
 * barreVerticali1, with yearly totals in label_Articolo. The two list handlers run in that order,
 * since only the course handler fills the article list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace BRIRETO
{//pagina statistiche giornaliere

    public class StatisticheGiornaliere3 : Form
    {
        /// <summary>
        /// Owning form; its Storico list is the only data source for the article list and the bars.
        /// </summary>
        Form1 papa;
        private ListBox listBox_portata;
        private ListBox listBox_Piatti;
        private Label label_Articolo;

        /// <summary>
        /// Portata feeds listBox_portata; Lista holds one total per day and articoliPerPortata the
        /// distinct article names of the chosen course.
        /// </summary>
        List<PORTATA> Portata = new List<PORTATA>();
        BarreVerticali barreVerticali1;

        List<STORICO_TOTALE_PER_GIORNO> Lista = new List<STORICO_TOTALE_PER_GIORNO>();
        List<string> articoliPerPortata = new List<string>();

        public StatisticheGiornaliere3(Form1 p)
        {
            papa = p;
            InitializeComponent();
            // Runs before CaricaPortata, so papa.Storico is loaded before either list handler can
            // read it.
            papa.caricaStorico();
            CaricaPortata();
        }

        void CaricaPortata()
        {
            Portata.Clear();

            string s;
            string[] dati;

            FileInfo F = new FileInfo("Portata.csv");

            if (!F.Exists)
                return;

            StreamReader sr = F.OpenText();

            while (true)
            {

                s = sr.ReadLine();

                if (s == null)
                    break;

                dati = s.Split(new char[] { ';' });

                if (s.Trim() != "")
                    Portata.Add(new PORTATA(dati));
            }

            sr.Close();


            // Items read "Indice - Descrizione", for example "3 - Primi";
            // listBox_portata_SelectedIndexChanged parses the number back out of this text.
            for (int i = 0; i < Portata.Count; i++)
                listBox_portata.Items.Add(Portata[i].Indice.ToString() + " - " + Portata[i].Descrizione);
        }

        private void listBox_portata_SelectedIndexChanged(object sender, EventArgs e)
        {
            listBox_Piatti.Items.Clear();

            articoliPerPortata.Clear();

            bool t;
            int i;
            int j;

            // Takes the text before the first '-' and parses it: "3 - Primi" gives "3 ", which
            // trims to 3.
            int p= int.Parse(listBox_portata.SelectedItem.ToString().Split(new char[] { '-' })[0].Trim());

            for(i=0;i<papa.Storico.Count;i++)
                if(papa.Storico[i].Portata==p)
                {
                    t=false;

                    // Names are compared upper-cased, so "Pasta" and "PASTA" count once, keeping
                    // whichever spelling comes first in Storico.
                    for (j = 0; j < articoliPerPortata.Count; j++)
                        if (articoliPerPortata[j].ToUpper() == papa.Storico[i].Descrizione.ToUpper())
                        {
                            t = true;
                            break;
                        }

                    if (!t)
                    {
                        articoliPerPortata.Add(papa.Storico[i].Descrizione);
                    }
                }


            // listBox_Piatti has Sorted set, so the names show alphabetically, not in Storico
            // order.
            for (i = 0; i < articoliPerPortata.Count; i++)
                listBox_Piatti.Items.Add(articoliPerPortata[i]);
        }

        private void listBox_Piatti_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBox_Piatti.SelectedItem == null)
                return;

            int i;
            int j;

            string giorno;

            int anno2014=0;
            int anno2015=0;
            int anno2016=0;

            bool t;

            Color col = Color.Red;

            // First pass: one zero entry for each distinct date in the whole Storico, for any
            // article, so days without sales of the chosen article still get a zero bar.
            Lista.Clear();

            for (i = 0; i < papa.Storico.Count; i++)
            {

                // The first ten characters are the date, later split on '-' into year, month and
                // day.
                giorno = papa.Storico[i].Data.Substring(0, 10);

                t = false;

                for (j = 0; j < Lista.Count; j++)
                {
                    if (Lista[j].Data == giorno)
                    {
                        t = true;
                        break;
                    }
                }

                if (!t)
                {
                    STORICO_TOTALE_PER_GIORNO S = new STORICO_TOTALE_PER_GIORNO();

                    S.Data = giorno;
                    S.Totale = 0.0;
                    Lista.Add(S);
                }

            }


            // Second pass adds each matching row's Quantita to its day; the day is always found,
            // since the first pass added every date.
            string q=listBox_Piatti.SelectedItem.ToString().Trim().ToUpper();
            for (i = 0; i < papa.Storico.Count; i++)
                if (papa.Storico[i].Descrizione.ToUpper() == q)
                {
                    giorno = papa.Storico[i].Data.Substring(0, 10);

                    for (j = 0; j < Lista.Count; j++)
                    {
                        if (Lista[j].Data == giorno)
                        {
                            Lista[j].Totale += papa.Storico[i].Quantita;

                            // Only 2014, 2015 and 2016 get yearly totals in the label; rows from
                            // other years still count in the daily bars.
                            if (giorno.Substring(0,4)=="2014")
                                anno2014+=papa.Storico[i].Quantita;
                            else if (giorno.Substring(0, 4) == "2015")
                                anno2015 += papa.Storico[i].Quantita;
                            else if (giorno.Substring(0, 4) == "2016")
                                anno2016 += papa.Storico[i].Quantita;

                            break;
                        }
                    }
                }

            // Bars are added in the order StoricoSortByGiorno gives the list.
            Lista.Sort(new StoricoSortByGiorno());


            label_Articolo.Text = "2014= " + anno2014.ToString() + "     2015= " + anno2015.ToString() + "     2016= " + anno2016.ToString() + "         " + q;

            string[] ss;
            DateTime d;
            string day;

            barreVerticali1.Colonne.Clear();


            for (i = 0; i < Lista.Count; i++)
            {
                ss = Lista[i].Data.Split(new char[] { '-' });
                d = new DateTime(int.Parse(ss[0]), int.Parse(ss[1]), int.Parse(ss[2]));

                day = "      ";
                
                // Each weekday sets both a name and a colour: Friday green, Saturday yellow,
                // Sunday red, Monday to Thursday light sky blue; every DayOfWeek is covered, so
                // the initial Red is always replaced.
                if (d.DayOfWeek == DayOfWeek.Friday)
                { day = "Venerdi'"; col = Color.Green; }
                else if (d.DayOfWeek == DayOfWeek.Monday)
                { day = "Lunedi'"; col = Color.LightSkyBlue; }
                else if (d.DayOfWeek == DayOfWeek.Saturday)
                { day = "Sabato"; col = Color.Yellow; }
                else if (d.DayOfWeek == DayOfWeek.Sunday)
                { day = "Domenica"; col = Color.Red; }
                else if (d.DayOfWeek == DayOfWeek.Thursday)
                { day = "Giovedi'"; col = Color.LightSkyBlue; }
                else if (d.DayOfWeek == DayOfWeek.Tuesday)
                { day = "Martedi'"; col = Color.LightSkyBlue; }
                else if (d.DayOfWeek == DayOfWeek.Wednesday)
                { day = "Mercoledi'"; col = Color.LightSkyBlue; }
                


                // A Friday dated yyyy-MM-dd gives the label "yyyy-MM-dd- Ven", using the first
                // three letters of the day name.
                string data = ss[0] + "-" + ss[1] + "-" + ss[2] + "- " + day.Substring(0,3);
                // Bar height is the total cast to int, so any fraction is dropped; the third
                // argument is the label followed by the total.
                barreVerticali1.AggiungiColonna((int)Lista[i].Totale, data, data + " - " + Lista[i].Totale.ToString(), col);
            }


            // Colonne was cleared above, so only the bars added for the current article are drawn.
            barreVerticali1.Visualizza();
        }

        #region Codice generato da Progettazione Windows Form

        private System.ComponentModel.IContainer components = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

  
        private void InitializeComponent()
        {
            this.listBox_portata = new System.Windows.Forms.ListBox();
            this.listBox_Piatti = new System.Windows.Forms.ListBox();
            this.label_Articolo = new System.Windows.Forms.Label();
            this.barreVerticali1 = new BarreVerticali();
            this.SuspendLayout();
            // 
            // listBox_portata
            // 
            this.listBox_portata.FormattingEnabled = true;
            this.listBox_portata.Location = new System.Drawing.Point(3, 1);
            this.listBox_portata.Name = "listBox_portata";
            this.listBox_portata.Size = new System.Drawing.Size(217, 121);
            this.listBox_portata.TabIndex = 9;
            this.listBox_portata.SelectedIndexChanged += new System.EventHandler(this.listBox_portata_SelectedIndexChanged);
            // 
            // listBox_Piatti
            // 
            this.listBox_Piatti.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.listBox_Piatti.FormattingEnabled = true;
            this.listBox_Piatti.Location = new System.Drawing.Point(3, 125);
            this.listBox_Piatti.Name = "listBox_Piatti";
            this.listBox_Piatti.Size = new System.Drawing.Size(217, 394);
            this.listBox_Piatti.Sorted = true;
            this.listBox_Piatti.TabIndex = 10;
            this.listBox_Piatti.SelectedIndexChanged += new System.EventHandler(this.listBox_Piatti_SelectedIndexChanged);
            // 
            // label_Articolo
            // 
            this.label_Articolo.AutoSize = true;
            this.label_Articolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Articolo.Location = new System.Drawing.Point(239, 25);
            this.label_Articolo.Name = "label_Articolo";
            this.label_Articolo.Size = new System.Drawing.Size(105, 31);
            this.label_Articolo.TabIndex = 11;
            this.label_Articolo.Text = "Articolo";
            // 
            // barreVerticali1
            // 
            this.barreVerticali1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barreVerticali1.Location = new System.Drawing.Point(224, 76);
            this.barreVerticali1.Name = "barreVerticali1";
            this.barreVerticali1.Size = new System.Drawing.Size(756, 425);
            this.barreVerticali1.TabIndex = 12;
            // 
            // StatisticheGiornaliere3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 524);
            this.Controls.Add(this.barreVerticali1);
            this.Controls.Add(this.label_Articolo);
            this.Controls.Add(this.listBox_Piatti);
            this.Controls.Add(this.listBox_portata);
            this.Name = "StatisticheGiornaliere3";
            this.Text = "Statistiche Per Articolo";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
