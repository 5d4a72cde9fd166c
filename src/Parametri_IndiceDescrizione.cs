/*
 * Shows and edits one of three index/description lists (dishes, customer receipts or kitchen
 * receipts), picked by the integer passed to the constructor. The constructor loads the matching
 * semicolon-separated file into its list and fills the list view. The context menu opens a modal
 * detail dialog to add, edit or delete an entry. That dialog's FormClosing handler changes the
 * in-memory list and redraws the view. Nothing reaches disk until Salva rewrites the whole file
 * from the list and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace BRIRETO
{
    /// <summary>
    /// A tool window with no control box, so it is left only through the Chiudi and Salva buttons.
    /// Every action branches on TIPOLOGIA, so the three lists never mix.
    /// </summary>
    public class Parametri_IndiceDescrizione : Form
    {
        #region "DICHIARAZIONE DELLE VARIABILI PUBBLICHE"

        /// <summary>
        /// Set once in the constructor. 1, 2 or 3 pick the collection, file and title; any other
        /// value loads nothing, shows an empty list and leaves the menu actions with no effect.
        /// </summary>
        private int TIPOLOGIA = 0;

        #endregion

        #region "DICHIARAZIONE DELLE VARIABILI PRIVATE"

        /// <summary>
        /// Only the list chosen by TIPOLOGIA is ever filled; the other two stay empty for the life
        /// of the form.
        /// </summary>
        private List<PORTATA> portata = new List<PORTATA>();
        private List<SCONTRINO_CLIENTE> scontrino_cliente = new List<SCONTRINO_CLIENTE>();
        private List<SCONTRINO_CUCINA> scontrino_cucina = new List<SCONTRINO_CUCINA>();

        #endregion

        #region "COSTRUTTORE"

        /// <summary>
        /// InitializeComponent must run before visualizzaDati, because the list view it fills is
        /// created there. Loading comes before display, so the view starts with the file's
        /// contents.
        /// </summary>
        public Parametri_IndiceDescrizione(int tipo)
        {
            TIPOLOGIA = tipo;
            InitializeComponent();

            if (TIPOLOGIA == 1) CaricaPortata();
            if (TIPOLOGIA == 2) CaricaScontrinoCliente();
            if (TIPOLOGIA == 3) CaricaScontrinoCucina();

            visualizzaDati();
        }

        #endregion

        #region "CARICA COLLEZIONE"

        /// <summary>
        /// Reads Portata.csv from the current working directory, because the path is relative. A
        /// missing file returns early and leaves the list empty. Each line is split on ';' and the
        /// pieces go to the PORTATA constructor, so "3;Primi" yields the array {"3", "Primi"}.
        /// </summary>
        private void CaricaPortata()
        {
            String contenuto_file;
            String[] riga;
            FileInfo fInfo = new FileInfo("Portata.csv");
            if (!fInfo.Exists) return;

            // Stream1: è lo stream di lettura del file
            StreamReader Stream1 = fInfo.OpenText();

            // Clearing first means a repeated load replaces the entries instead of adding to them.
            portata.Clear();
            while (true)
            {
                contenuto_file = Stream1.ReadLine();
                if (contenuto_file == null) break;
                riga = contenuto_file.Split(';');
                // Lines that are empty or all whitespace are skipped, so a trailing blank line
                // adds no entry.
                if (contenuto_file.Trim() != "")
                    portata.Add(new PORTATA(riga));
            }

            Stream1.Close();
        }

        /// <summary>
        /// Same flow for ScontrinoCliente.csv, but every line read, blank ones included, is handed
        /// to the SCONTRINO_CLIENTE constructor.
        /// </summary>
        private void CaricaScontrinoCliente()
        {
            String contenuto_file;
            String[] riga;
            FileInfo fInfo = new FileInfo("ScontrinoCliente.csv");
            if (!fInfo.Exists) return;

            // Stream1: è lo stream di lettura del file
            StreamReader Stream1 = fInfo.OpenText();

            scontrino_cliente.Clear();
            while (true)
            {
                contenuto_file = Stream1.ReadLine();
                if (contenuto_file == null) break;
                riga = contenuto_file.Split(';');
                scontrino_cliente.Add(new SCONTRINO_CLIENTE(riga));
            }
            Stream1.Close();
        }

        /// <summary>
        /// Same flow for ScontrinoCucina.csv; every line read, blank ones included, becomes a
        /// SCONTRINO_CUCINA entry.
        /// </summary>
        private void CaricaScontrinoCucina()
        {
            String contenuto_file;
            String[] riga;
            FileInfo fInfo = new FileInfo("ScontrinoCucina.csv");
            if (!fInfo.Exists) return;

            // Stream1: è lo stream di lettura del file
            StreamReader Stream1 = fInfo.OpenText();

            scontrino_cucina.Clear();
            while (true)
            {
                contenuto_file = Stream1.ReadLine();
                if (contenuto_file == null) break;
                riga = contenuto_file.Split(';');
                scontrino_cucina.Add(new SCONTRINO_CUCINA(riga));
            }
            Stream1.Close();
        }
        
        #endregion

        #region "VISUALIZZA SCHEDA"

        /// <summary>
        /// Rebuilds the whole view from the active list and sets the window title. Clearing first
        /// is what lets every add, edit and delete handler call this again without duplicating
        /// rows. Rows keep the list's order.
        /// </summary>
        private void visualizzaDati()
        {
            listView_IndiceArticolo.Items.Clear();
            if (TIPOLOGIA == 1)
            {
                this.Text = "Portata";
                for (int i = 0; i < portata.Count; i++)
                {
                    String[] stri = new String[2];
                    // The index text in column 0 is what the edit and delete handlers parse back
                    // to find the entry, so it must stay a plain integer string.
                    stri[0] = portata[i].Indice.ToString();
                    stri[1] = portata[i].Descrizione;
                    ListViewItem lvi = new ListViewItem(stri);
                    listView_IndiceArticolo.Items.Add(lvi);
                }
            }
            if (TIPOLOGIA == 2)
            {
                this.Text = "Scontrini al cliente";
                for (int i = 0; i < scontrino_cliente.Count; i++)
                {
                    String[] stri = new String[2];
                    stri[0] = scontrino_cliente[i].Indice.ToString();
                    stri[1] = scontrino_cliente[i].Descrizione;
                    ListViewItem lvi = new ListViewItem(stri);
                    listView_IndiceArticolo.Items.Add(lvi);
                }
            }
            if (TIPOLOGIA == 3)
            {
                this.Text = "Scontrini per cucina";
                for (int i = 0; i < scontrino_cucina.Count; i++)
                {
                    String[] stri = new String[2];
                    stri[0] = scontrino_cucina[i].Indice.ToString();
                    stri[1] = scontrino_cucina[i].Descrizione;
                    ListViewItem lvi = new ListViewItem(stri);
                    listView_IndiceArticolo.Items.Add(lvi);
                }
            }
        }

        #endregion

        #region "CHIUDE LA MASCHERA"

        /// <summary>
        /// Closes without writing, so any adds, edits or deletes made since opening are lost.
        /// </summary>
        private void button_Chiudi_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        #region "NUOVO ARTICOLO"

        /// <summary>
        /// Proposes the next free index as one more than the highest index in the list. With
        /// indices 0, 3 and 7 it proposes 8. On an empty list the loop never runs, so 0 is
        /// proposed.
        /// </summary>
        private void nuovoArticoloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Starting at 0 makes 0 the first index of an empty list; any entry met at or above
            // the value raises it.
            int i, indice = 0;
            // A new entry starts with an empty description for the dialog.
            String descrizione = "";
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    if (portata[i].Indice >= indice) indice = portata[i].Indice + 1;
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    if (scontrino_cliente[i].Indice >= indice) indice = scontrino_cliente[i].Indice + 1;
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    if (scontrino_cucina[i].Indice >= indice) indice = scontrino_cucina[i].Indice + 1;
            }
            // ShowDialog is modal and the insert happens in the FormClosing handler, so the list
            // and the view are already updated when ShowDialog returns.
            Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 1, indice, descrizione);
            pd.FormClosing += new FormClosingEventHandler(pd_FormClosing);
            pd.ShowDialog();
        }

        /// <summary>
        /// Runs when the add dialog closes. If SCELTA is false the lists stay untouched. Otherwise
        /// the dialog's index and trimmed description become a new entry at the end of the active
        /// list, and the view is redrawn.
        /// </summary>
        private void pd_FormClosing(object sender, FormClosingEventArgs e)
        {
            Parametri_IndiceDescrizione_Dettaglio pd = sender as Parametri_IndiceDescrizione_Dettaglio;
            if (!pd.SCELTA) return;

            // Int32.Parse throws FormatException if the index box does not hold an integer.
            int indice = Int32.Parse(pd.textBox_Indice.Text);
            String descrizione = pd.textBox_Descrizione.Text.Trim();
            if (TIPOLOGIA == 1)
            {
                portata.Add(new PORTATA(indice, descrizione));
            }
            if (TIPOLOGIA == 2)
            {
                scontrino_cliente.Add(new SCONTRINO_CLIENTE(indice, descrizione));
            }
            if (TIPOLOGIA == 3)
            {
                scontrino_cucina.Add(new SCONTRINO_CUCINA(indice, descrizione));
            }
            visualizzaDati();
        }

        #endregion

        #region "MODIFICA ARTICOLO"

        /// <summary>
        /// Opens the detail dialog for the selected row. The entry is found by its index value, not
        /// by row position, and only the first match is used.
        /// </summary>
        private void modificaArticoloSelezionatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, quale;
            try
            {
                // MultiSelect is off, so at most one row is selected. With none selected,
                // SelectedIndices[0] throws ArgumentOutOfRangeException, and the catch turns that
                // into doing nothing.
                quale = listView_IndiceArticolo.SelectedIndices[0];
            }
            catch { return; }
            // Reads the row's index back from column 0. With indices 2, 5 and 9 shown, selecting
            // the second row gives 5.
            int indice = Int32.Parse(listView_IndiceArticolo.Items[quale].SubItems[0].Text);
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    if (indice == portata[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 1, indice, portata[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdMod_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    if (indice == scontrino_cliente[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 1, indice, scontrino_cliente[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdMod_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    if (indice == scontrino_cucina[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 2, indice, scontrino_cucina[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdMod_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs when the edit dialog closes with SCELTA set. It finds the first entry whose index
        /// equals the dialog's index box and replaces only its description with the trimmed text.
        /// If no entry matches, nothing changes, but the view is still redrawn.
        /// </summary>
        private void pdMod_FormClosing(object sender, FormClosingEventArgs e)
        {
            Parametri_IndiceDescrizione_Dettaglio pd = sender as Parametri_IndiceDescrizione_Dettaglio;
            if (!pd.SCELTA) return;

            int i;
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == portata[i].Indice)
                    {
                        portata[i].Descrizione = pd.textBox_Descrizione.Text.Trim();
                        break;
                    }
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == scontrino_cliente[i].Indice)
                    {
                        scontrino_cliente[i].Descrizione = pd.textBox_Descrizione.Text.Trim();
                        break;
                    }
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == scontrino_cucina[i].Indice)
                    {
                        scontrino_cucina[i].Descrizione = pd.textBox_Descrizione.Text.Trim();
                        break;
                    }
            }
            visualizzaDati();
        }

        #endregion

        #region "ELIMINA UN ARTICOLO"

        /// <summary>
        /// Same lookup as editing: the selected row's index finds the entry, and the dialog opens
        /// with pdKill_FormClosing attached to do the removal.
        /// </summary>
        private void eliminaArticoloSelezionatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int i, quale;
            try
            {
                quale = listView_IndiceArticolo.SelectedIndices[0];
            }
            catch { return; }
            int indice = Int32.Parse(listView_IndiceArticolo.Items[quale].SubItems[0].Text);
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    if (indice == portata[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 3, indice, portata[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdKill_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    if (indice == scontrino_cliente[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 3, indice, scontrino_cliente[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdKill_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    if (indice == scontrino_cucina[i].Indice)
                    {
                        Parametri_IndiceDescrizione_Dettaglio pd = new Parametri_IndiceDescrizione_Dettaglio(TIPOLOGIA, 3, indice, scontrino_cucina[i].Descrizione);
                        pd.FormClosing += new FormClosingEventHandler(pdKill_FormClosing);
                        pd.ShowDialog();
                        break;
                    }
            }
        }

        /// <summary>
        /// Runs when the delete dialog closes with SCELTA set. It removes the first entry whose
        /// index matches the dialog's index box. The break right after RemoveAt stops the loop, so
        /// it never walks the shifted list.
        /// </summary>
        private void pdKill_FormClosing(object sender, FormClosingEventArgs e)
        {
            Parametri_IndiceDescrizione_Dettaglio pd = sender as Parametri_IndiceDescrizione_Dettaglio;
            if (!pd.SCELTA) return;

            int i;
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == portata[i].Indice)
                    {
                        portata.RemoveAt(i);
                        break;
                    }
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == scontrino_cliente[i].Indice)
                    {
                        scontrino_cliente.RemoveAt(i);
                        break;
                    }
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    if (Int32.Parse(pd.textBox_Indice.Text) == scontrino_cucina[i].Indice)
                    {
                        scontrino_cucina.RemoveAt(i);
                        break;
                    }
            }
            visualizzaDati();
        }

        #endregion

        #region "SALVA"

        /// <summary>
        /// Chooses the file from TIPOLOGIA, the same names the loaders read. CreateText creates the
        /// file or truncates an existing one, so the file ends up holding exactly the current list
        /// in its order. Each entry becomes one "indice;descrizione" line, so index 3 with
        /// description "Primi" is written as "3;Primi".
        /// </summary>
        private void button_Salva_Click(object sender, EventArgs e)
        {
            int i;
            String percorso = "";
            if (TIPOLOGIA == 1)
                percorso = "Portata.csv";
            if (TIPOLOGIA == 2)
                percorso = "ScontrinoCliente.csv";
            if (TIPOLOGIA == 3)
                percorso = "ScontrinoCucina.csv";

            FileInfo fInfo = new FileInfo(percorso);

            StreamWriter Stream1 = fInfo.CreateText();
            if (TIPOLOGIA == 1)
            {
                for (i = 0; i < portata.Count; i++)
                    Stream1.WriteLine(portata[i].Indice.ToString() + ";" + portata[i].Descrizione);
            }
            if (TIPOLOGIA == 2)
            {
                for (i = 0; i < scontrino_cliente.Count; i++)
                    Stream1.WriteLine(scontrino_cliente[i].Indice.ToString() + ";" + scontrino_cliente[i].Descrizione);
            }
            if (TIPOLOGIA == 3)
            {
                for (i = 0; i < scontrino_cucina.Count; i++)
                    Stream1.WriteLine(scontrino_cucina[i].Indice.ToString() + ";" + scontrino_cucina[i].Descrizione);
            }
            Stream1.Flush();
            Stream1.Close();

            // A successful save also closes the form.
            this.Close();
        }

        #endregion

        #region "DICHIARAZIONE VARIABILI DELLA MASCHERA"

        /// <summary>
        /// Owns the context menu strip, which was created with it as its container, so disposing it
        /// disposes the menu.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ListView listView_IndiceArticolo;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private Button button_Chiudi;
        private Button button_Salva;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem nuovoArticoloToolStripMenuItem;
        private ToolStripMenuItem modificaArticoloSelezionatoToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem eliminaArticoloSelezionatoToolStripMenuItem;

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then lets the base Form
        /// release the controls.
        /// </summary>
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
        /// Builds a Details-view list with an "Indice" column and a 300-pixel "Descrizione" column.
        /// It has full-row selection, single selection and grid lines, and is anchored on all sides
        /// so it grows with the window. The context menu on the list holds New, Edit and Delete,
        /// wired to their handlers. Salva and Chiudi sit at the bottom, and the form opens centred
        /// on its parent.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView_IndiceArticolo = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.button_Chiudi = new System.Windows.Forms.Button();
            this.button_Salva = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.nuovoArticoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.modificaArticoloSelezionatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.eliminaArticoloSelezionatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_IndiceArticolo
            // 
            this.listView_IndiceArticolo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.listView_IndiceArticolo.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_IndiceArticolo.ContextMenuStrip = this.contextMenuStrip1;
            this.listView_IndiceArticolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_IndiceArticolo.FullRowSelect = true;
            this.listView_IndiceArticolo.GridLines = true;
            this.listView_IndiceArticolo.Location = new System.Drawing.Point(5, 12);
            this.listView_IndiceArticolo.MultiSelect = false;
            this.listView_IndiceArticolo.Name = "listView_IndiceArticolo";
            this.listView_IndiceArticolo.Size = new System.Drawing.Size(388, 354);
            this.listView_IndiceArticolo.TabIndex = 4;
            this.listView_IndiceArticolo.UseCompatibleStateImageBehavior = false;
            this.listView_IndiceArticolo.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Indice";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Descrizione";
            this.columnHeader2.Width = 300;
            // 
            // button_Chiudi
            // 
            this.button_Chiudi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Chiudi.Location = new System.Drawing.Point(316, 372);
            this.button_Chiudi.Name = "button_Chiudi";
            this.button_Chiudi.Size = new System.Drawing.Size(75, 23);
            this.button_Chiudi.TabIndex = 7;
            this.button_Chiudi.Text = "Chiudi";
            this.button_Chiudi.UseVisualStyleBackColor = true;
            this.button_Chiudi.Click += new System.EventHandler(this.button_Chiudi_Click);
            // 
            // button_Salva
            // 
            this.button_Salva.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button_Salva.Location = new System.Drawing.Point(235, 372);
            this.button_Salva.Name = "button_Salva";
            this.button_Salva.Size = new System.Drawing.Size(75, 23);
            this.button_Salva.TabIndex = 6;
            this.button_Salva.Text = "Salva";
            this.button_Salva.UseVisualStyleBackColor = true;
            this.button_Salva.Click += new System.EventHandler(this.button_Salva_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuovoArticoloToolStripMenuItem,
            this.modificaArticoloSelezionatoToolStripMenuItem,
            this.toolStripSeparator1,
            this.eliminaArticoloSelezionatoToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(209, 76);
            // 
            // nuovoArticoloToolStripMenuItem
            // 
            this.nuovoArticoloToolStripMenuItem.Name = "nuovoArticoloToolStripMenuItem";
            this.nuovoArticoloToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.nuovoArticoloToolStripMenuItem.Text = "Nuovo articolo";
            this.nuovoArticoloToolStripMenuItem.Click += new System.EventHandler(this.nuovoArticoloToolStripMenuItem_Click);
            // 
            // modificaArticoloSelezionatoToolStripMenuItem
            // 
            this.modificaArticoloSelezionatoToolStripMenuItem.Name = "modificaArticoloSelezionatoToolStripMenuItem";
            this.modificaArticoloSelezionatoToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.modificaArticoloSelezionatoToolStripMenuItem.Text = "Modifica articolo selezionato";
            this.modificaArticoloSelezionatoToolStripMenuItem.Click += new System.EventHandler(this.modificaArticoloSelezionatoToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // eliminaArticoloSelezionatoToolStripMenuItem
            // 
            this.eliminaArticoloSelezionatoToolStripMenuItem.Name = "eliminaArticoloSelezionatoToolStripMenuItem";
            this.eliminaArticoloSelezionatoToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.eliminaArticoloSelezionatoToolStripMenuItem.Text = "Elimina articolo selezionato";
            this.eliminaArticoloSelezionatoToolStripMenuItem.Click += new System.EventHandler(this.eliminaArticoloSelezionatoToolStripMenuItem_Click);
            // 
            // Parametri_IndiceDescrizione
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(398, 411);
            this.ControlBox = false;
            this.Controls.Add(this.button_Chiudi);
            this.Controls.Add(this.button_Salva);
            this.Controls.Add(this.listView_IndiceArticolo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "Parametri_IndiceDescrizione";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Parametri_IndiceDescrizione";
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
