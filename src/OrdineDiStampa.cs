/*
 * Builds a print order for the courses from two files and lets the user rearrange it. The
 * constructor takes every course from Portata.csv, sorted, and moves the ones named in
 * OrdineDiStampa.csv to the front in that file's order. The portate list then backs the list box
 * row for row, sposta swaps neighbours in it, and Salva writes it over OrdineDiStampa.csv before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BRIRETO
{
    /// <summary>
    /// The order in which the courses print on the receipts, saved in OrdineDiStampa.csv as
    /// "Indice;Descrizione" lines, the first printed first. Courses of Portata.csv that the file
    /// does not hold follow in SortByPortata order.
    /// </summary>
    public class OrdineDiStampa : Form
    {
        /// <summary>
        /// The order being edited; row i of listBox_Portate shows portate[i], which sposta relies
        /// on when it reads SelectedIndex.
        /// </summary>
        private List<PORTATA> portate = new List<PORTATA>();

        public OrdineDiStampa()
        {
            InitializeComponent();

            // Only Indice is taken from the saved file, since each match is the object read from
            // Portata.csv, so descriptions always come from there. Example: courses 1, 2, 3 and a
            // saved file listing 3 then 1 give the order 3, 1, 2.
            List<PORTATA> tutte = Leggi("Portata.csv");
            tutte.Sort(new SortByPortata());
            foreach (PORTATA o in Leggi("OrdineDiStampa.csv"))
            {
                PORTATA p = tutte.Find(x => x.Indice == o.Indice);
                // A saved index with no course is dropped, and so is one repeated in the file,
                // because its course was already removed from tutte.
                if (p == null) continue;
                portate.Add(p);
                tutte.Remove(p);
            }
            portate.AddRange(tutte);
            visualizzaDati();
        }

        /// <summary>
        /// Reads a file of "Indice;Descrizione" lines with PORTATA(string[]), skipping blank ones; a
        /// missing file gives an empty list.
        /// </summary>
        public static List<PORTATA> Leggi(String file)
        {
            List<PORTATA> l = new List<PORTATA>();
            if (!File.Exists(file)) return l;
            foreach (String s in File.ReadAllLines(file))
                if (s.Trim() != "")
                    l.Add(new PORTATA(s.Split(';')));
            return l;
        }

        private void visualizzaDati()
        {
            listBox_Portate.Items.Clear();
            for (int i = 0; i < portate.Count; i++)
                listBox_Portate.Items.Add(portate[i].Indice + " - " + portate[i].Descrizione);
        }

        /// <summary>
        /// Swaps the selected course with its neighbour (passo -1 up, +1 down); the selection
        /// follows the course.
        /// </summary>
        private void sposta(int passo)
        {
            int i = listBox_Portate.SelectedIndex;
            // Nothing moves with no selection or at either end: Su on row 0 gives -1, and Giu on
            // the last row gives Count.
            if (i < 0 || i + passo < 0 || i + passo >= portate.Count) return;
            PORTATA p = portate[i];
            portate[i] = portate[i + passo];
            portate[i + passo] = p;
            // Rebuilding the list box clears its selection, so the selection is set again on the
            // row the course moved to.
            visualizzaDati();
            listBox_Portate.SelectedIndex = i + passo;
        }

        private void button_Su_Click(object sender, EventArgs e)
        {
            sposta(-1);
        }

        private void button_Giu_Click(object sender, EventArgs e)
        {
            sposta(1);
        }

        private void button_Salva_Click(object sender, EventArgs e)
        {
            // CreateText replaces the whole file; the lines keep the "Indice;Descrizione" form
            // that Leggi reads back.
            StreamWriter Stream1 = new FileInfo("OrdineDiStampa.csv").CreateText();
            for (int i = 0; i < portate.Count; i++)
                Stream1.WriteLine(portate[i].Indice.ToString() + ";" + portate[i].Descrizione);
            Stream1.Flush();
            Stream1.Close();
            this.Close();
        }

        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            // Closes without writing, so any moves made since opening are dropped.
            this.Close();
        }

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        private System.ComponentModel.IContainer components = null;
        private ListBox listBox_Portate;
        private Button button_Su;
        private Button button_Giu;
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

        private void InitializeComponent()
        {
            this.listBox_Portate = new System.Windows.Forms.ListBox();
            this.button_Su = new System.Windows.Forms.Button();
            this.button_Giu = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_Portate
            // 
            this.listBox_Portate.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listBox_Portate.IntegralHeight = false;
            this.listBox_Portate.Location = new System.Drawing.Point(5, 12);
            this.listBox_Portate.Name = "listBox_Portate";
            this.listBox_Portate.Size = new System.Drawing.Size(250, 300);
            this.listBox_Portate.TabIndex = 0;
            // 
            // button_Su
            // 
            this.button_Su.Location = new System.Drawing.Point(261, 12);
            this.button_Su.Name = "button_Su";
            this.button_Su.Size = new System.Drawing.Size(75, 23);
            this.button_Su.TabIndex = 1;
            this.button_Su.Text = "Su";
            this.button_Su.UseVisualStyleBackColor = true;
            this.button_Su.Click += new System.EventHandler(this.button_Su_Click);
            // 
            // button_Giu
            // 
            this.button_Giu.Location = new System.Drawing.Point(261, 41);
            this.button_Giu.Name = "button_Giu";
            this.button_Giu.Size = new System.Drawing.Size(75, 23);
            this.button_Giu.TabIndex = 2;
            this.button_Giu.Text = "Giu";
            this.button_Giu.UseVisualStyleBackColor = true;
            this.button_Giu.Click += new System.EventHandler(this.button_Giu_Click);
            // 
            // button_Salva
            // 
            this.button_Salva.Location = new System.Drawing.Point(261, 260);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(75, 23);
            this.button_Salva.TabIndex = 3;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = true;
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Location = new System.Drawing.Point(261, 289);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 4;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // OrdineDiStampa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(342, 333);
            this.ControlBox = false;
            this.Controls.Add(this.listBox_Portate);
            this.Controls.Add(this.button_Su);
            this.Controls.Add(this.button_Giu);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Chiudi);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "OrdineDiStampa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Ordine di stampa";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
