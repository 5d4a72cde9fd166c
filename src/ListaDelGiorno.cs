/*
 * Shows the lines sold on one day and prints them. The constructor fills the day list through
 * View_Portate. Picking a day reloads the articles and Portata.csv, turns each record from
 * View_Portate.LeggiTotale into a TOTALI_VENDUTI_PER_GIORNO, sorts them and fills the list, with a
 * total row at the end.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// Every line of a day's _NuovoTotale.tot with its course and description (sorted with
    /// SortByGiorno) and the total under them. Stampa prints the list.
    /// </summary>
    public class ListaDelGiorno : Form
    {
        private Form1 P;

        public ListaDelGiorno(Form1 p)
        {
            P = p;
            InitializeComponent();
            View_Portate.CaricaGiorni(P, listBox_Giorni);
        }

        private void listBox_Giorni_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedItem is null when the selection is cleared, so there is no day to read.
            if (listBox_Giorni.SelectedItem == null) return;
            // Articles and courses are read again at each change of day, so edits to those files
            // show up on the next pick.
            List<ARTICOLI> articoli = Articoli.LeggiArticoli();
            List<PORTATA> portate = OrdineDiStampa.Leggi("Portata.csv");
            List<TOTALI_VENDUTI_PER_GIORNO> righe = new List<TOTALI_VENDUTI_PER_GIORNO>();
            foreach (string[] d in View_Portate.LeggiTotale(P, listBox_Giorni.SelectedItem.ToString()))
                righe.Add(new TOTALI_VENDUTI_PER_GIORNO(d, articoli, portate));
            // The lines are sorted before the list is filled; the total row is added afterwards,
            // so it stays last.
            righe.Sort(new SortByGiorno());

            listView_Lista.Items.Clear();
            double totale = 0;
            foreach (TOTALI_VENDUTI_PER_GIORNO t in righe)
            {
                listView_Lista.Items.Add(new ListViewItem(new string[] { t.DATA, t.Ticket, t.Piatto, t.Descrizione, t.Quantita.ToString(), t.Totale.ToString("N2") }));
                // Sums the Totale of each line: lines of 4.50, 12.00 and 7.50 give 24.00,
                // formatted N2 in the current culture.
                totale += t.Totale;
            }
            listView_Lista.Items.Add(new ListViewItem(new string[] { "", "", "", "TOTALE", "", totale.ToString("N2") }));
        }

        private void button_Stampa_Click(object sender, EventArgs e)
        {
            if (listBox_Giorni.SelectedItem == null) return;
            // Hands over the filled list view, total row included, together with the day name.
            View_Portate.StampaLista(P, listBox_Giorni.SelectedItem.ToString(), listView_Lista);
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private ListBox listBox_Giorni;
        private ListView listView_Lista;
        private ColumnHeader columnHeader_Giorno;
        private ColumnHeader columnHeader_Ticket;
        private ColumnHeader columnHeader_Piatto;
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
            this.listView_Lista = new System.Windows.Forms.ListView();
            this.columnHeader_Giorno = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ticket = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Piatto = new System.Windows.Forms.ColumnHeader();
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
            // listView_Lista
            // 
            this.listView_Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Giorno,
            this.columnHeader_Ticket,
            this.columnHeader_Piatto,
            this.columnHeader_Descrizione,
            this.columnHeader_Quantita,
            this.columnHeader_Importo});
            this.listView_Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Lista.FullRowSelect = true;
            this.listView_Lista.GridLines = true;
            this.listView_Lista.Location = new System.Drawing.Point(131, 5);
            this.listView_Lista.Size = new System.Drawing.Size(580, 400);
            this.listView_Lista.TabIndex = 1;
            this.listView_Lista.UseCompatibleStateImageBehavior = false;
            this.listView_Lista.View = System.Windows.Forms.View.Details;
            this.listView_Lista.Name = "listView_Lista";
            // 
            // columnHeader_Giorno
            // 
            this.columnHeader_Giorno.Text = "Giorno";
            this.columnHeader_Giorno.Width = 80;
            // 
            // columnHeader_Ticket
            // 
            this.columnHeader_Ticket.Text = "Ticket";
            this.columnHeader_Ticket.Width = 50;
            // 
            // columnHeader_Piatto
            // 
            this.columnHeader_Piatto.Text = "Piatto";
            this.columnHeader_Piatto.Width = 100;
            // 
            // columnHeader_Descrizione
            // 
            this.columnHeader_Descrizione.Text = "Descrizione";
            this.columnHeader_Descrizione.Width = 200;
            // 
            // columnHeader_Quantita
            // 
            this.columnHeader_Quantita.Text = "Quantita'";
            this.columnHeader_Quantita.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Quantita.Width = 60;
            // 
            // columnHeader_Importo
            // 
            this.columnHeader_Importo.Text = "Importo";
            this.columnHeader_Importo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Importo.Width = 80;
            // 
            // button_Stampa
            // 
            this.button_Stampa.Location = new System.Drawing.Point(555, 411);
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
            this.button_Chiudi.Location = new System.Drawing.Point(636, 411);
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 3;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // ListaDelGiorno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(716, 455);
            this.Text = "Lista del giorno";
            this.Controls.Add(this.listBox_Giorni);
            this.Controls.Add(this.listView_Lista);
            this.Controls.Add(this.button_Stampa);
            this.Controls.Add(this.button_Chiudi);
            this.Name = "ListaDelGiorno";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
