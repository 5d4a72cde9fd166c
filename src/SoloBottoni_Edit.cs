/*
 * Lets the user build and save the table kept in SoloBottoniTabella.csv, whose rows hold a number,
 * an image file name, a course, a description and an ACapo flag. The constructor loads that table,
 * the in-stock articles from Articoli.csv and the courses from Portata.csv, then Visualizza draws
 * the table into Lista. Seleziona rebuilds the table from the articles, naming each row's course
 * through Portate; the row click, description, remove and SU/GIU handlers then edit rows, finding
 * them by Numero. Each edit goes to SOLO_BOTTONI_Tabella and the view is rebuilt or swapped in
 * step, because Salva writes the ListView's text, not the table, and then closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace BRIRETO
{
    public class SoloBottoni_Edit : Form
    {
        private ListView Lista;
        private ColumnHeader indice;
        private ColumnHeader immagine;
        private ColumnHeader portata;
        private ColumnHeader descrizione;
        private Button button_Seleziona;
        private Button button_Salva;
        private ColumnHeader acapo;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private Button button_Rimuovi;
        private RadioButton radioButton3;
        private OpenFileDialog openFileDialog1;
        private Button button1;
        private TextBox textBox_Descrizione;
        private Button button_SU;
        private Button button_GIU;

        /// <summary>
        /// SOLO_BOTTONI_Tabella is the edited table and must match Lista row for row; ArticoliMenu
        /// and Portate are only read, by Seleziona.
        /// </summary>
        List<SOLO_BOTTONI_TAB> SOLO_BOTTONI_Tabella = new List<SOLO_BOTTONI_TAB>();
        List<ARTICOLI> ArticoliMenu = new List<ARTICOLI>();
        List<PORTATA> Portate = new List<PORTATA>();

        public SoloBottoni_Edit()
        {
            InitializeComponent();

            // Visualizza must come after the table is loaded; a missing CSV file leaves its list
            // empty and the form still opens.
            Carica_SoloBottoni_Tabella();
            Carica_ArticoliMenu();
            CaricaPortata();
            Visualizza();
        }

        /// <summary>
        /// Each non-blank line is handed whole to SOLO_BOTTONI_TAB, which parses the fields;
        /// without the file the table stays empty.
        /// </summary>
        void Carica_SoloBottoni_Tabella()
        {

            SOLO_BOTTONI_Tabella.Clear();

            string s;

            FileInfo F = new FileInfo("SoloBottoniTabella.csv");

            if (!F.Exists)
                return;

            StreamReader sr = F.OpenText();

            while (true)
            {

                s = sr.ReadLine();

                if (s == null)
                    break;

                if (s.Trim() != "")
                {

                    SOLO_BOTTONI_TAB sbt = new SOLO_BOTTONI_TAB(s);

                    SOLO_BOTTONI_Tabella.Add(sbt);
                }
            }

            sr.Close();
        }

        /// <summary>
        /// Keeps only articles whose Scorta is above zero, then sorts them with SortByTipo, so
        /// Seleziona adds rows in that order.
        /// </summary>
        void Carica_ArticoliMenu()
        {

            string s;
            string[] dati;

            FileInfo F = new FileInfo("Articoli.csv");

            if (!F.Exists)
                return;

            StreamReader sr = F.OpenText();

            ArticoliMenu.Clear();

            while (true)
            {

                s = sr.ReadLine();

                if (s == null)
                    break;

                dati = s.Split(new char[] { ';' });
                ARTICOLI A = new ARTICOLI(dati);

                if (A.Scorta > 0)
                    ArticoliMenu.Add(A);
            }

            sr.Close();
            ArticoliMenu.Sort(new SortByTipo());

        }


        void CaricaPortata()
        {

            string s;
            string[] dati;

            FileInfo F = new FileInfo("Portata.csv");

            if (!F.Exists)
                return;

            StreamReader sr = F.OpenText();

            Portate.Clear();

            while (true)
            {

                s = sr.ReadLine();

                if (s == null)
                    break;

                dati = s.Split(new char[] { ';' });

                // Every non-blank line becomes a course; a blank one, such as a last empty line,
                // is skipped.
                if (s.Trim() != "")
                    Portate.Add(new PORTATA(dati));
            }

            sr.Close();
        }

        /// <summary>
        /// Rebuilds every row from the table, which SU and GIU keep in the ListView's order.
        /// </summary>
        void Visualizza()
        {

            Lista.Items.Clear();

            for (int i = 0; i < SOLO_BOTTONI_Tabella.Count; i++)
            {
                // Cell order is Numero, Immagine, Portata, Descrizione, ACapo; Salva writes these
                // five cells in this order, and the handlers read Numero from cell 0 and the
                // description from cell 3.
                string[] stringa = new string[5];
                stringa[0] = SOLO_BOTTONI_Tabella[i].Numero.ToString();
                stringa[1] = SOLO_BOTTONI_Tabella[i].Immagine;
                stringa[2] = SOLO_BOTTONI_Tabella[i].Portata;
                stringa[3] = SOLO_BOTTONI_Tabella[i].Descrizione;
                stringa[4] = SOLO_BOTTONI_Tabella[i].ACapo.ToString();
                ListViewItem riga = new ListViewItem(stringa);

                Lista.Items.Add(riga);
            }
        }

        /// <summary>
        /// Replaces the whole table, dropping any image, description or ACapo edits made so far,
        /// with one row per in-stock article: its Indice as Numero, no image, its course's
        /// Descrizione, its own Descrizione and ACapo false.
        /// </summary>
        private void button_Seleziona_Click(object sender, EventArgs e)
        {

            SOLO_BOTTONI_Tabella.Clear();
            Lista.Items.Clear();

            for (int i = 0; i < ArticoliMenu.Count; i++)
            {
                if (ArticoliMenu[i].Scorta > 0)
                {

                    // The article's course is looked up by PORTATA.Indice, whatever the course's
                    // position in Portata.csv.
                    SOLO_BOTTONI_TAB sbt = new SOLO_BOTTONI_TAB(ArticoliMenu[i].Indice, "", Portate.Find(p => p.Indice == ArticoliMenu[i].Portata).Descrizione, ArticoliMenu[i].Descrizione, false);

                    SOLO_BOTTONI_Tabella.Add(sbt);
                }

            }

            Visualizza();
        }

        private void button_Salva_Click(object sender, EventArgs e)
        {
            // CreateText overwrites any existing file; rows go out in the ListView's current
            // order, so moves made with SU and GIU are kept.
            FileInfo F = new FileInfo("SoloBottoniTabella.csv");

            StreamWriter sw = F.CreateText();

            // Each line is the five cell texts joined by ';', so ACapo is written as the bool's
            // text, True or False.
            for (int i = 0; i < Lista.Items.Count; i++)
                sw.WriteLine(Lista.Items[i].SubItems[0].Text + ";" + Lista.Items[i].SubItems[1].Text + ";" + Lista.Items[i].SubItems[2].Text + ";" + Lista.Items[i].SubItems[3].Text + ";" + Lista.Items[i].SubItems[4].Text);

            sw.Flush();
            sw.Close();

            Close();

        }

        /// <summary>
        /// A click on a row acts according to the checked radio button: radioButton3, checked at
        /// start, copies the description into the text box; radioButton2 flips ACapo; radioButton1
        /// picks an image file.
        /// </summary>
        private void Lista_Click(object sender, EventArgs e)
        {

          
            if (radioButton3.Checked == true)
            {
                // With no row selected, SelectedIndices[0] throws and the click ends, as in the
                // other two branches.
                int s;
                try
                {
                    s = Lista.SelectedIndices[0];
                }
                catch
                {
                    return;
                }

                // This only fills textBox_Descrizione; the table changes when button1 is pressed.
                textBox_Descrizione.Text = Lista.Items[s].SubItems[3].Text;
            }
            else if (radioButton2.Checked == true)
            {
                int s;
                int a;

                try
                {
                    s = Lista.SelectedIndices[0];

                    // Rows are matched to the table by Numero, not by position. If two rows share a
                    // Numero, only the first match is changed.
                    a = int.Parse(Lista.Items[s].SubItems[0].Text);
                }
                catch
                {
                    return;
                }

                for (int i = 0; i < SOLO_BOTTONI_Tabella.Count; i++)
                    if (SOLO_BOTTONI_Tabella[i].Numero == a)
                    {

                        // After the flip, Visualizza rebuilds every row, so the current selection
                        // is lost.
                        SOLO_BOTTONI_Tabella[i].ACapo = !SOLO_BOTTONI_Tabella[i].ACapo;
                        break;
                    }

                Visualizza();
            }

            else if (radioButton1.Checked == true)
            {


                // The dialog opens before the selected row is checked; cancelling it, or having no
                // row selected, leaves the table unchanged.
                if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // SafeFileName holds only the file name and extension, without the folder, so
                    // that is what Immagine stores.
                    string file = openFileDialog1.SafeFileName;

                    int s;
                    int a;

                    try
                    {
                        s = Lista.SelectedIndices[0];

                        a = int.Parse(Lista.Items[s].SubItems[0].Text);
                    }
                    catch
                    {
                        return;
                    }


                    for (int i = 0; i < SOLO_BOTTONI_Tabella.Count; i++)
                        if (SOLO_BOTTONI_Tabella[i].Numero == a)
                        {

                            SOLO_BOTTONI_Tabella[i].Immagine = file;
                            break;
                        }

                    Visualizza();
                }
            }
        }

        /// <summary>
        /// Removes the table row whose Numero matches the selected row; with no selection or an
        /// unparsable Numero nothing happens.
        /// </summary>
        private void button_Rimuovi_Click(object sender, EventArgs e)
        {
            int s;
            int a;

            try
            {
                s = Lista.SelectedIndices[0];

                a = int.Parse(Lista.Items[s].SubItems[0].Text);
            }
            catch
            {
                return;
            }


            for (int i = 0; i < SOLO_BOTTONI_Tabella.Count; i++)
                if (SOLO_BOTTONI_Tabella[i].Numero == a)
                {
                    // Removal goes through the table, then the view is rebuilt from it.
                    SOLO_BOTTONI_Tabella.RemoveAt(i);
                    break;
                }

            Visualizza();
        }

        /// <summary>
        /// Writes the text box into the Descrizione of the selected row, matched by Numero; the
        /// text is usually loaded by a click in radioButton3 mode and then edited.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            int s;
            int a;

            try
            {
                s = Lista.SelectedIndices[0];

                a = int.Parse(Lista.Items[s].SubItems[0].Text);
            }
            catch
            {
                return;
            }


            for (int i = 0; i < SOLO_BOTTONI_Tabella.Count; i++)
                if (SOLO_BOTTONI_Tabella[i].Numero == a)
                {
                    SOLO_BOTTONI_Tabella[i].Descrizione = textBox_Descrizione.Text;
                    break;
                }

            Visualizza();
        }

        /// <summary>
        /// MultiSelect is false, so SelectedItems[0] is the only selected row; the top row cannot
        /// move up.
        /// </summary>
        private void button_SU_Click(object sender, EventArgs e)
        {
            string[] s = new string[5];

            if (Lista.SelectedItems.Count == 0) return;

            int indice = Lista.SelectedItems[0].Index;

            if (indice == 0) return;

            // Rows are swapped cell by cell on their text, and in the table behind the list.
            for (int i = 0; i < 5; i++)
                s[i] = Lista.Items[indice - 1].SubItems[i].Text;
            // Reversing the two-item range swaps the same pair in the table. Example: with index 3
            // selected, row 2's cells are saved, table items 2 and 3 swap, row 3's cells go into
            // row 2 and the saved ones into row 3, and row 2 is then selected.
            SOLO_BOTTONI_Tabella.Reverse(indice - 1, 2);

            for (int i = 0; i < 5; i++)
            {
                Lista.Items[indice - 1].SubItems[i].Text = Lista.Items[indice].SubItems[i].Text;
                Lista.Items[indice].SubItems[i].Text = s[i];
            }

            indice--;
            Lista.Items[indice].EnsureVisible();
            Lista.Items[indice].Selected = true;
            // Gives focus back to the list after the button took it.
            Lista.Select();
        }

        /// <summary>
        /// Mirror of button_SU_Click: the last row cannot move down, and with index 3 selected rows
        /// 3 and 4 swap in both the table and the view, leaving row 4 selected.
        /// </summary>
        private void button_GIU_Click(object sender, EventArgs e)
        {
            string[] s = new string[5];
            if (Lista.SelectedItems.Count == 0) return;

            int indice = Lista.SelectedItems[0].Index;

            if (indice == Lista.Items.Count - 1) return;

            for (int i = 0; i < 5; i++)
                s[i] = Lista.Items[indice + 1].SubItems[i].Text;
            SOLO_BOTTONI_Tabella.Reverse(indice, 2);

            for (int i = 0; i < 5; i++)
            {
                Lista.Items[indice + 1].SubItems[i].Text = Lista.Items[indice].SubItems[i].Text;
                Lista.Items[indice].SubItems[i].Text = s[i];
            }

            indice++;
            Lista.Items[indice].EnsureVisible();
            Lista.Items[indice].Selected = true;
            Lista.Select();
        }





        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is set and disposal is explicit; base.Dispose
            // runs either way.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lista = new System.Windows.Forms.ListView();
            this.indice = new System.Windows.Forms.ColumnHeader();
            this.immagine = new System.Windows.Forms.ColumnHeader();
            this.portata = new System.Windows.Forms.ColumnHeader();
            this.descrizione = new System.Windows.Forms.ColumnHeader();
            this.acapo = new System.Windows.Forms.ColumnHeader();
            this.button_Seleziona = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.button_Rimuovi = new System.Windows.Forms.Button();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox_Descrizione = new System.Windows.Forms.TextBox();
            this.button_SU = new System.Windows.Forms.Button();
            this.button_GIU = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Lista
            // 
            this.Lista.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Lista.AutoArrange = false;
            this.Lista.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Lista.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.indice,
            this.immagine,
            this.portata,
            this.descrizione,
            this.acapo});
            this.Lista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lista.ForeColor = System.Drawing.Color.Black;
            this.Lista.FullRowSelect = true;
            this.Lista.GridLines = true;
            this.Lista.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.Lista.HideSelection = false;
            this.Lista.Location = new System.Drawing.Point(7, 6);
            this.Lista.MultiSelect = false;
            this.Lista.Name = "Lista";
            this.Lista.Size = new System.Drawing.Size(642, 682);
            this.Lista.TabIndex = 3;
            this.Lista.UseCompatibleStateImageBehavior = false;
            this.Lista.View = System.Windows.Forms.View.Details;
            this.Lista.Click += new System.EventHandler(this.Lista_Click);
            // 
            // indice
            // 
            this.indice.Text = "Indice";
            // 
            // immagine
            // 
            this.immagine.Text = "Immagine";
            this.immagine.Width = 150;
            // 
            // portata
            // 
            this.portata.Text = "Portata";
            this.portata.Width = 150;
            // 
            // descrizione
            // 
            this.descrizione.Text = "Descrizione";
            this.descrizione.Width = 150;
            // 
            // acapo
            // 
            this.acapo.Text = "A capo";
            // 
            // button_Seleziona
            // 
            this.button_Seleziona.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Seleziona.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button_Seleziona.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Seleziona.ForeColor = System.Drawing.Color.Black;
            this.button_Seleziona.Location = new System.Drawing.Point(666, 6);
            this.button_Seleziona.Name = "button_Seleziona";
            this.button_Seleziona.Size = new System.Drawing.Size(126, 65);
            this.button_Seleziona.TabIndex = 4;
            this.button_Seleziona.Text = "Seleziona articoli con quantita\'";
            this.button_Seleziona.UseVisualStyleBackColor = false;
            this.button_Seleziona.Click += new System.EventHandler(this.button_Seleziona_Click);
            // 
            // button_Salva
            // 
            this.button_Salva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Salva.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.button_Salva.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Salva.ForeColor = System.Drawing.Color.Black;
            this.button_Salva.Location = new System.Drawing.Point(666, 606);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(126, 65);
            this.button_Salva.TabIndex = 5;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = false;
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton1.Location = new System.Drawing.Point(666, 136);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(93, 20);
            this.radioButton1.TabIndex = 6;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Immagine";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton2.Location = new System.Drawing.Point(666, 162);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(75, 20);
            this.radioButton2.TabIndex = 7;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "A capo";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // button_Rimuovi
            // 
            this.button_Rimuovi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_Rimuovi.BackColor = System.Drawing.Color.Red;
            this.button_Rimuovi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Rimuovi.ForeColor = System.Drawing.Color.White;
            this.button_Rimuovi.Location = new System.Drawing.Point(666, 490);
            this.button_Rimuovi.Name = "button_Rimuovi";
            this.button_Rimuovi.Size = new System.Drawing.Size(126, 65);
            this.button_Rimuovi.TabIndex = 9;
            this.button_Rimuovi.Text = "Rimuovi selezionato";
            this.button_Rimuovi.UseVisualStyleBackColor = false;
            this.button_Rimuovi.Click += new System.EventHandler(this.button_Rimuovi_Click);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton3.Location = new System.Drawing.Point(666, 188);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(95, 20);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Seleziona";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.InitialDirectory = "Immagini";
            this.openFileDialog1.RestoreDirectory = true;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(666, 242);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(126, 65);
            this.button1.TabIndex = 11;
            this.button1.Text = "Modifica descrizione";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBox_Descrizione
            // 
            this.textBox_Descrizione.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Descrizione.Location = new System.Drawing.Point(666, 216);
            this.textBox_Descrizione.Name = "textBox_Descrizione";
            this.textBox_Descrizione.Size = new System.Drawing.Size(126, 22);
            this.textBox_Descrizione.TabIndex = 12;
            // 
            // button_SU
            // 
            this.button_SU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_SU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_SU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_SU.ForeColor = System.Drawing.Color.Black;
            this.button_SU.Location = new System.Drawing.Point(666, 313);
            this.button_SU.Name = "button_SU";
            this.button_SU.Size = new System.Drawing.Size(126, 65);
            this.button_SU.TabIndex = 13;
            this.button_SU.Text = "SU";
            this.button_SU.UseVisualStyleBackColor = false;
            this.button_SU.Click += new System.EventHandler(this.button_SU_Click);
            // 
            // button_GIU
            // 
            this.button_GIU.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_GIU.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.button_GIU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_GIU.ForeColor = System.Drawing.Color.Black;
            this.button_GIU.Location = new System.Drawing.Point(666, 375);
            this.button_GIU.Name = "button_GIU";
            this.button_GIU.Size = new System.Drawing.Size(126, 65);
            this.button_GIU.TabIndex = 14;
            this.button_GIU.Text = "GIU";
            this.button_GIU.UseVisualStyleBackColor = false;
            this.button_GIU.Click += new System.EventHandler(this.button_GIU_Click);
            // 
            // SoloBottoni_Edit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(804, 693);
            this.Controls.Add(this.button_GIU);
            this.Controls.Add(this.button_SU);
            this.Controls.Add(this.textBox_Descrizione);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.radioButton3);
            this.Controls.Add(this.button_Rimuovi);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.button_Seleziona);
            this.Controls.Add(this.Lista);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SoloBottoni_Edit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit Solo-Bottoni";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
