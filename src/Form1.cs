/*
 * Main MDI window of the program: it builds the menu bar and status strip, opens the other forms
 * from menu items, and reads or writes plain text files in the working directory. The constructor
 * creates the customer copy window (CLIENTE) before restoring saved positions and options, because
 * both of those steps set properties on it. Ticket files (.tk) are semicolon separated, with a
 * header line followed by one line per chosen article. CaricaScontrino rebuilds an order window
 * from one such file, and the total recalculation flattens a whole folder of them into one file.
 * Closing any order window re-enables the order menu items and can chain straight into a new
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;


namespace BRIRETO
{
	/// <summary>
	/// Descrizione di riepilogo per Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		public string Release = "1.55";
		private System.Windows.Forms.ToolStripMenuItem visualizzaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem ordineToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copiaClienteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem parametriToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem utilitaToolStripMenuItem;
		/// <summary>
		/// Set once in the constructor to the working directory at startup.
		/// </summary>
		public string DirectoryProgramma;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem chiudiToolStripMenuItem;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_Totale;
		public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_TotaleListaPiatti;
		private System.Windows.Forms.ToolStripMenuItem listaArticoliToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scontrinoClienteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scontrinoCucinaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem portataToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem caricaScontrinoToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem opzioniToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ricalcolaTotaleToolStripMenuItem;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogGiorno;
        private System.Windows.Forms.ToolStripMenuItem detraiOrdineToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem situazioneToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem salvaPosizioneEDimensioneToolStripMenuItem;
        /// <summary>
        /// Created in the constructor and kept for the life of this form; the menu and the options
        /// only toggle its Visible flag, never close it.
        /// </summary>
        public CopiaCliente CLIENTE = null;
		private System.Windows.Forms.ToolStripMenuItem immaginiToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem ordineDiStampaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem piantinaFestaToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem graficiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem scontiToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem creaTabelloneCompletoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem totalePerGiornoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perArticoloToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem listaDelGiornoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem perFestaToolStripMenuItem;
        public string DescrizioneFESTA = "";
        public string NomeFilexLOGO = "";
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem scriviEliminaCodeToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem impostaFullscreenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem numerazioneTavoliToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versioneProgrammaToolStripMenuItem;
		/// <summary>
		/// Variabile di progettazione necessaria.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private ToolStripMenuItem cercaScontrinoToolStripMenuItem;

        /// <summary>
        /// Refilled from Storico.csv by caricaStorico; public so forms given a reference to this
        /// window can read it.
        /// </summary>
        public List<STORICO> Storico = new List<STORICO>();
        /// <summary>
        /// Refilled from StoricoEstensioni.csv by caricaStorico, alongside Storico.
        /// </summary>
        public List<STORICO_ESTENSIONE> StoricoEstensioni = new List<STORICO_ESTENSIONE>();

		/// <summary>
		/// The order of steps matters: CLIENTE must exist before caricaPosizioneForm and
		/// CaricaOpzioni run, since both set its location or visibility. It is shown and then
		/// hidden at once, so the window is created here and later toggled only through Visible.
		/// caricaPosizioneForm runs before this form is first shown, which lets its StartPosition
		/// Manual setting take effect.
		/// </summary>
		public Form1()
		{
			//
			// Necessario per il supporto della finestra di progettazione
			//
			InitializeComponent();
			DirectoryProgramma = Directory.GetCurrentDirectory();
			CLIENTE = new CopiaCliente(this);
			CLIENTE.Show();
			CLIENTE.Visible = false;
			this.caricaPosizioneForm();
			this.CaricaOpzioni();
		}

		/// <summary>
		/// Pulire le risorse in uso.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Both the Visualizza and the Utilita' menus wire Click and DropDownOpened to handlers
		/// that refresh which items are enabled, so the state is recomputed every time a menu
		/// opens. IsMdiContainer is set here; MdiChildren is what those handlers and
		/// CaricaScontrino check.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.visualizzaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ordineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.detraiOrdineToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.copiaClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.chiudiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.parametriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaArticoliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.scontrinoClienteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scontrinoCucinaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.portataToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.opzioniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.immaginiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ordineDiStampaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.scontiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.scriviEliminaCodeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.utilitaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.caricaScontrinoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ricalcolaTotaleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.creaTabelloneCompletoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.salvaPosizioneEDimensioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.impostaFullscreenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.situazioneToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.portateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.listaDelGiornoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.numerazioneTavoliToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.piantinaFestaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.graficiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.totalePerGiornoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.perArticoloToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.perFestaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.versioneProgrammaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel_Totale = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel_TotaleListaPiatti = new System.Windows.Forms.ToolStripStatusLabel();
			this.folderBrowserDialogGiorno = new System.Windows.Forms.FolderBrowserDialog();
			this.cercaScontrinoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.visualizzaToolStripMenuItem,
				this.parametriToolStripMenuItem,
				this.utilitaToolStripMenuItem,
				this.situazioneToolStripMenuItem,
				this.piantinaFestaToolStripMenuItem,
				this.graficiToolStripMenuItem,
				this.helpToolStripMenuItem});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1178, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// visualizzaToolStripMenuItem
			// 
			this.visualizzaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.ordineToolStripMenuItem,
				this.toolStripSeparator6,
				this.detraiOrdineToolStripMenuItem,
				this.toolStripSeparator3,
				this.copiaClienteToolStripMenuItem,
				this.toolStripSeparator1,
				this.chiudiToolStripMenuItem});
			this.visualizzaToolStripMenuItem.Name = "visualizzaToolStripMenuItem";
			this.visualizzaToolStripMenuItem.Size = new System.Drawing.Size(69, 20);
			this.visualizzaToolStripMenuItem.Text = "Visualizza";
			this.visualizzaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.visualizzaToolStripMenuItem_Click);
			this.visualizzaToolStripMenuItem.Click += new System.EventHandler(this.visualizzaToolStripMenuItem_Click);
			// 
			// ordineToolStripMenuItem
			// 
			this.ordineToolStripMenuItem.Name = "ordineToolStripMenuItem";
			this.ordineToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.ordineToolStripMenuItem.Text = "Nuovo Ordine";
			this.ordineToolStripMenuItem.Click += new System.EventHandler(this.ordineToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(195, 6);
			// 
			// detraiOrdineToolStripMenuItem
			// 
			this.detraiOrdineToolStripMenuItem.Name = "detraiOrdineToolStripMenuItem";
			this.detraiOrdineToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.detraiOrdineToolStripMenuItem.Text = "Detrai Ordine";
			this.detraiOrdineToolStripMenuItem.Click += new System.EventHandler(this.detraiOrdineToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(195, 6);
			// 
			// copiaClienteToolStripMenuItem
			// 
			this.copiaClienteToolStripMenuItem.Name = "copiaClienteToolStripMenuItem";
			this.copiaClienteToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.copiaClienteToolStripMenuItem.Text = "Visualizza Copia Cliente";
			this.copiaClienteToolStripMenuItem.Click += new System.EventHandler(this.copiaClienteToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(195, 6);
			// 
			// chiudiToolStripMenuItem
			// 
			this.chiudiToolStripMenuItem.Name = "chiudiToolStripMenuItem";
			this.chiudiToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
			this.chiudiToolStripMenuItem.Text = "Chiudi";
			this.chiudiToolStripMenuItem.Click += new System.EventHandler(this.chiudiToolStripMenuItem_Click);
			// 
			// parametriToolStripMenuItem
			// 
			this.parametriToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.listaArticoliToolStripMenuItem,
				this.toolStripSeparator2,
				this.scontrinoClienteToolStripMenuItem,
				this.scontrinoCucinaToolStripMenuItem,
				this.portataToolStripMenuItem,
				this.toolStripSeparator4,
				this.opzioniToolStripMenuItem,
				this.immaginiToolStripMenuItem,
				this.ordineDiStampaToolStripMenuItem,
				this.scontiToolStripMenuItem,
				this.toolStripSeparator9,
				this.scriviEliminaCodeToolStripMenuItem});
			this.parametriToolStripMenuItem.Name = "parametriToolStripMenuItem";
			this.parametriToolStripMenuItem.Size = new System.Drawing.Size(70, 20);
			this.parametriToolStripMenuItem.Text = "Parametri";
			// 
			// listaArticoliToolStripMenuItem
			// 
			this.listaArticoliToolStripMenuItem.Name = "listaArticoliToolStripMenuItem";
			this.listaArticoliToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.listaArticoliToolStripMenuItem.Text = "Lista Articoli...";
			this.listaArticoliToolStripMenuItem.Click += new System.EventHandler(this.listaArticoliToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(169, 6);
			// 
			// scontrinoClienteToolStripMenuItem
			// 
			this.scontrinoClienteToolStripMenuItem.Name = "scontrinoClienteToolStripMenuItem";
			this.scontrinoClienteToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.scontrinoClienteToolStripMenuItem.Text = "Scontrino Cliente";
			this.scontrinoClienteToolStripMenuItem.Click += new System.EventHandler(this.scontrinoClienteToolStripMenuItem_Click);
			// 
			// scontrinoCucinaToolStripMenuItem
			// 
			this.scontrinoCucinaToolStripMenuItem.Name = "scontrinoCucinaToolStripMenuItem";
			this.scontrinoCucinaToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.scontrinoCucinaToolStripMenuItem.Text = "Scontrino Cucina";
			this.scontrinoCucinaToolStripMenuItem.Click += new System.EventHandler(this.scontrinoCucinaToolStripMenuItem_Click);
			// 
			// portataToolStripMenuItem
			// 
			this.portataToolStripMenuItem.Name = "portataToolStripMenuItem";
			this.portataToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.portataToolStripMenuItem.Text = "Portata";
			this.portataToolStripMenuItem.Click += new System.EventHandler(this.portataToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(169, 6);
			// 
			// opzioniToolStripMenuItem
			// 
			this.opzioniToolStripMenuItem.Name = "opzioniToolStripMenuItem";
			this.opzioniToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.opzioniToolStripMenuItem.Text = "Opzioni";
			this.opzioniToolStripMenuItem.Click += new System.EventHandler(this.opzioniToolStripMenuItem_Click);
			// 
			// immaginiToolStripMenuItem
			// 
			this.immaginiToolStripMenuItem.Name = "immaginiToolStripMenuItem";
			this.immaginiToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.immaginiToolStripMenuItem.Text = "Immagini";
			this.immaginiToolStripMenuItem.Click += new System.EventHandler(this.immaginiToolStripMenuItem_Click);
			// 
			// ordineDiStampaToolStripMenuItem
			// 
			this.ordineDiStampaToolStripMenuItem.Name = "ordineDiStampaToolStripMenuItem";
			this.ordineDiStampaToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.ordineDiStampaToolStripMenuItem.Text = "Ordine di stampa";
			this.ordineDiStampaToolStripMenuItem.Click += new System.EventHandler(this.ordineDiStampaToolStripMenuItem_Click);
			// 
			// scontiToolStripMenuItem
			// 
			this.scontiToolStripMenuItem.Name = "scontiToolStripMenuItem";
			this.scontiToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.scontiToolStripMenuItem.Text = "Sconti";
			this.scontiToolStripMenuItem.Click += new System.EventHandler(this.scontiToolStripMenuItem_Click);
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
			// 
			// scriviEliminaCodeToolStripMenuItem
			// 
			this.scriviEliminaCodeToolStripMenuItem.Name = "scriviEliminaCodeToolStripMenuItem";
			this.scriviEliminaCodeToolStripMenuItem.Size = new System.Drawing.Size(172, 22);
			this.scriviEliminaCodeToolStripMenuItem.Text = "Scrivi EliminaCode";
			this.scriviEliminaCodeToolStripMenuItem.Click += new System.EventHandler(this.scriviEliminaCodeToolStripMenuItem_Click);
			// 
			// utilitaToolStripMenuItem
			// 
			this.utilitaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.cercaScontrinoToolStripMenuItem,
				this.caricaScontrinoToolStripMenuItem,
				this.toolStripSeparator5,
				this.ricalcolaTotaleToolStripMenuItem,
				this.creaTabelloneCompletoToolStripMenuItem,
				this.toolStripSeparator7,
				this.salvaPosizioneEDimensioneToolStripMenuItem,
				this.toolStripSeparator10,
				this.impostaFullscreenToolStripMenuItem});
			this.utilitaToolStripMenuItem.Name = "utilitaToolStripMenuItem";
			this.utilitaToolStripMenuItem.Size = new System.Drawing.Size(53, 20);
			this.utilitaToolStripMenuItem.Text = "Utilita'";
			this.utilitaToolStripMenuItem.DropDownOpened += new System.EventHandler(this.utilitaToolStripMenuItem_Click);
			this.utilitaToolStripMenuItem.Click += new System.EventHandler(this.utilitaToolStripMenuItem_Click);
			// 
			// caricaScontrinoToolStripMenuItem
			// 
			this.caricaScontrinoToolStripMenuItem.Name = "caricaScontrinoToolStripMenuItem";
			this.caricaScontrinoToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.caricaScontrinoToolStripMenuItem.Text = "Carica scontrino...";
			this.caricaScontrinoToolStripMenuItem.Click += new System.EventHandler(this.caricaScontrinoToolStripMenuItem_Click);
			// 
			// ricalcolaTotaleToolStripMenuItem
			// 
			this.ricalcolaTotaleToolStripMenuItem.Name = "ricalcolaTotaleToolStripMenuItem";
			this.ricalcolaTotaleToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.ricalcolaTotaleToolStripMenuItem.Text = "Ricalcola Totale...";
			this.ricalcolaTotaleToolStripMenuItem.Click += new System.EventHandler(this.ricalcolaTotaleToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(226, 6);
			// 
			// creaTabelloneCompletoToolStripMenuItem
			// 
			this.creaTabelloneCompletoToolStripMenuItem.Name = "creaTabelloneCompletoToolStripMenuItem";
			this.creaTabelloneCompletoToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.creaTabelloneCompletoToolStripMenuItem.Text = "Crea Storico";
			this.creaTabelloneCompletoToolStripMenuItem.Click += new System.EventHandler(this.creaTabelloneCompletoToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(226, 6);
			// 
			// salvaPosizioneEDimensioneToolStripMenuItem
			// 
			this.salvaPosizioneEDimensioneToolStripMenuItem.Name = "salvaPosizioneEDimensioneToolStripMenuItem";
			this.salvaPosizioneEDimensioneToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.salvaPosizioneEDimensioneToolStripMenuItem.Text = "Salva Posizione e Dimensione";
			this.salvaPosizioneEDimensioneToolStripMenuItem.Click += new System.EventHandler(this.salvaPosizioneEDimensioneToolStripMenuItem_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(226, 6);
			// 
			// impostaFullscreenToolStripMenuItem
			// 
			this.impostaFullscreenToolStripMenuItem.Name = "impostaFullscreenToolStripMenuItem";
			this.impostaFullscreenToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.impostaFullscreenToolStripMenuItem.Text = "Imposta Monitors...";
			this.impostaFullscreenToolStripMenuItem.Click += new System.EventHandler(this.impostaFullscreenToolStripMenuItem_Click);
			// 
			// situazioneToolStripMenuItem
			// 
			this.situazioneToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.portateToolStripMenuItem,
				this.listaDelGiornoToolStripMenuItem,
				this.numerazioneTavoliToolStripMenuItem});
			this.situazioneToolStripMenuItem.Name = "situazioneToolStripMenuItem";
			this.situazioneToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
			this.situazioneToolStripMenuItem.Text = "Stampe";
			// 
			// portateToolStripMenuItem
			// 
			this.portateToolStripMenuItem.Name = "portateToolStripMenuItem";
			this.portateToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.portateToolStripMenuItem.Text = "Totale per giorno";
			this.portateToolStripMenuItem.Click += new System.EventHandler(this.portateToolStripMenuItem_Click);
			// 
			// listaDelGiornoToolStripMenuItem
			// 
			this.listaDelGiornoToolStripMenuItem.Name = "listaDelGiornoToolStripMenuItem";
			this.listaDelGiornoToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.listaDelGiornoToolStripMenuItem.Text = "Lista del giorno";
			this.listaDelGiornoToolStripMenuItem.Click += new System.EventHandler(this.listaDelGiornoToolStripMenuItem_Click);
			// 
			// numerazioneTavoliToolStripMenuItem
			// 
			this.numerazioneTavoliToolStripMenuItem.Name = "numerazioneTavoliToolStripMenuItem";
			this.numerazioneTavoliToolStripMenuItem.Size = new System.Drawing.Size(177, 22);
			this.numerazioneTavoliToolStripMenuItem.Text = "Numerazione tavoli";
			this.numerazioneTavoliToolStripMenuItem.Click += new System.EventHandler(this.numerazioneTavoliToolStripMenuItem_Click);
			// 
			// piantinaFestaToolStripMenuItem
			// 
			this.piantinaFestaToolStripMenuItem.Name = "piantinaFestaToolStripMenuItem";
			this.piantinaFestaToolStripMenuItem.Size = new System.Drawing.Size(92, 20);
			this.piantinaFestaToolStripMenuItem.Text = "Piantina Festa";
			this.piantinaFestaToolStripMenuItem.Click += new System.EventHandler(this.piantinaFestaToolStripMenuItem_Click);
			// 
			// graficiToolStripMenuItem
			// 
			this.graficiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.totalePerGiornoToolStripMenuItem,
				this.perArticoloToolStripMenuItem,
				this.perFestaToolStripMenuItem});
			this.graficiToolStripMenuItem.Name = "graficiToolStripMenuItem";
			this.graficiToolStripMenuItem.Size = new System.Drawing.Size(73, 20);
			this.graficiToolStripMenuItem.Text = "Statistiche";
			// 
			// totalePerGiornoToolStripMenuItem
			// 
			this.totalePerGiornoToolStripMenuItem.Name = "totalePerGiornoToolStripMenuItem";
			this.totalePerGiornoToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.totalePerGiornoToolStripMenuItem.Text = "Totale per giorno";
			this.totalePerGiornoToolStripMenuItem.Click += new System.EventHandler(this.totalePerGiornoToolStripMenuItem_Click);
			// 
			// perArticoloToolStripMenuItem
			// 
			this.perArticoloToolStripMenuItem.Name = "perArticoloToolStripMenuItem";
			this.perArticoloToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.perArticoloToolStripMenuItem.Text = "Per articolo";
			this.perArticoloToolStripMenuItem.Click += new System.EventHandler(this.perArticoloToolStripMenuItem_Click);
			// 
			// perFestaToolStripMenuItem
			// 
			this.perFestaToolStripMenuItem.Name = "perFestaToolStripMenuItem";
			this.perFestaToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
			this.perFestaToolStripMenuItem.Text = "Per festa (da storico)";
			this.perFestaToolStripMenuItem.Click += new System.EventHandler(this.perFestaToolStripMenuItem_Click);
			// 
			// helpToolStripMenuItem
			// 
			this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.versioneProgrammaToolStripMenuItem});
			this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
			this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
			this.helpToolStripMenuItem.Text = "Help";
			// 
			// versioneProgrammaToolStripMenuItem
			// 
			this.versioneProgrammaToolStripMenuItem.Name = "versioneProgrammaToolStripMenuItem";
			this.versioneProgrammaToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
			this.versioneProgrammaToolStripMenuItem.Text = "Versione programma...";
			this.versioneProgrammaToolStripMenuItem.Click += new System.EventHandler(this.versioneProgrammaToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.toolStripStatusLabel_Totale,
				this.toolStripStatusLabel_TotaleListaPiatti});
			this.statusStrip1.Location = new System.Drawing.Point(0, 664);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1178, 22);
			this.statusStrip1.TabIndex = 2;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// toolStripStatusLabel_Totale
			// 
			this.toolStripStatusLabel_Totale.AutoSize = false;
			this.toolStripStatusLabel_Totale.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_Totale.Name = "toolStripStatusLabel_Totale";
			this.toolStripStatusLabel_Totale.Size = new System.Drawing.Size(100, 17);
			// 
			// toolStripStatusLabel_TotaleListaPiatti
			// 
			this.toolStripStatusLabel_TotaleListaPiatti.AutoSize = false;
			this.toolStripStatusLabel_TotaleListaPiatti.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.All;
			this.toolStripStatusLabel_TotaleListaPiatti.Name = "toolStripStatusLabel_TotaleListaPiatti";
			this.toolStripStatusLabel_TotaleListaPiatti.Size = new System.Drawing.Size(100, 17);
			// 
			// folderBrowserDialogGiorno
			// 
			this.folderBrowserDialogGiorno.Description = "Giorno ?";
			this.folderBrowserDialogGiorno.ShowNewFolderButton = false;
			// 
			// cercaScontrinoToolStripMenuItem
			// 
			this.cercaScontrinoToolStripMenuItem.Name = "cercaScontrinoToolStripMenuItem";
			this.cercaScontrinoToolStripMenuItem.Size = new System.Drawing.Size(229, 22);
			this.cercaScontrinoToolStripMenuItem.Text = "Cerca scontrino...";
			this.cercaScontrinoToolStripMenuItem.Click += new System.EventHandler(this.cercaScontrinoToolStripMenuItem_Click);
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1178, 686);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "Form1";
			this.Text = "GF";
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		private void Form1_FormClosed(object sender, FormClosedEventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Opens a non-modal order window that receives this form. Ordine_FormClosed also calls
		/// this with null arguments to chain a new order, which works because the arguments are
		/// never read.
		/// </summary>
		private void ordineToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Ordine ordine = new Ordine(this);
			ordine.FormClosed +=new FormClosedEventHandler(Ordine_FormClosed);
			ordine.Show();
		}

		/// <summary>
		/// Every Ordine created in this file subscribes here, so the cast finds an Ordine. If that
		/// order set AVVIA_NUOVO_ORDINE, a fresh order opens immediately. In every case the two
		/// order items are re-enabled, undoing the disabling done at the end of CaricaScontrino.
		/// </summary>
		private void Ordine_FormClosed(object sender, FormClosedEventArgs e)
		{
			Ordine o = sender as Ordine;
			// se premuto 'Procedi'
			if (o.AVVIA_NUOVO_ORDINE) this.ordineToolStripMenuItem_Click(null, null);
			ordineToolStripMenuItem.Enabled = true;
            detraiOrdineToolStripMenuItem.Enabled = true;
		}

		/// <summary>
		/// Keeps the menu check mark in step with the customer window's visibility; the window is
		/// hidden rather than closed, so its position and contents survive.
		/// </summary>
		private void copiaClienteToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (!this.CLIENTE.Visible)
			{
				copiaClienteToolStripMenuItem.Checked = true;
				CLIENTE.Visible = true;
			}
			else
			{
				copiaClienteToolStripMenuItem.Checked = false;
				CLIENTE.Visible = false;
			}
		}
		
		private void chiudiToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void listaArticoliToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Articoli pieLista = new Articoli();
            pieLista.ShowDialog();
		}

		/// <summary>
		/// The argument selects which list the shared editor works on: 2 here, 3 for the kitchen
		/// receipt and 1 for the course.
		/// </summary>
		private void scontrinoClienteToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parametri_IndiceDescrizione pie = new Parametri_IndiceDescrizione(2);
            pie.ShowDialog();
		}

		private void scontrinoCucinaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parametri_IndiceDescrizione pie = new Parametri_IndiceDescrizione(3);
            pie.ShowDialog();
		}

		private void portataToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Parametri_IndiceDescrizione pie = new Parametri_IndiceDescrizione(1);
            pie.ShowDialog();
		}

		/// <summary>
		/// After the dialog closes, the options file is reread so the customer window visibility
		/// and the festa description follow any change made there.
		/// </summary>
		private void opzioniToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Opzioni opzioni = new Opzioni();
            opzioni.ShowDialog();
			this.CaricaOpzioni();
		}

		private void ordineDiStampaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OrdineDiStampa ods = new OrdineDiStampa();
            ods.ShowDialog();
			this.CaricaOrdineDiStampa();
		}

        /// <summary>
        /// Builds a year-month-day string from today's date, joined by hyphens, zero-padding the
        /// month and day. For example, month 3 and day 5 become "03" and "05". The year padding
        /// branches only act on years shorter than four digits.
        /// </summary>
        private string giornoCorrente()
        {
            string anno, mese, giorno;
            anno = DateTime.Today.Year.ToString();
            mese = DateTime.Today.Month.ToString();
            giorno = DateTime.Today.Day.ToString();
            if (anno.Length == 1) anno = "201" + anno;
            if (anno.Length == 2) anno = "20" + anno;
            if (anno.Length == 3) anno = "2" + anno;
            if (mese.Length == 1) mese = "0" + mese;
            if (giorno.Length == 1) giorno = "0" + giorno;
            return anno + "-" + mese + "-" + giorno;
        }

		private void caricaScontrinoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.CaricaScontrino(true, "");
		}

        /// <summary>
        /// Returns without doing anything if this MDI container has any child window open. With
        /// conDialogo, a file is picked starting in the subfolder named after today's date plus
        /// ".tk", or in "." when that folder does not exist; cancelling returns. Otherwise nomefile
        /// is used as given.
        /// </summary>
        public void CaricaScontrino(bool conDialogo, string nomefile)
        {
            if (MdiChildren.Length != 0) return;
            int quantita;
            FileInfo fileI;
            string rigaLetta;
            string nomeFile;
            Ordine o;
            StreamReader reader;
            int k;
            string[] pezzi;

            if (conDialogo)
            {
                string percorso = Directory.GetCurrentDirectory() + "\\" + giornoCorrente() + ".tk";
                DirectoryInfo dir = new DirectoryInfo(percorso);
                if (!dir.Exists) percorso = ".";
                OpenFileDialog fileDialog = new OpenFileDialog();
                fileDialog.Filter = "Ticket Files (.tk)|*.tk";
                fileDialog.RestoreDirectory = true;
                fileDialog.InitialDirectory = percorso;
                if (fileDialog.ShowDialog() == DialogResult.Cancel) return;
                nomeFile = fileDialog.FileName;
            }
            else
                nomeFile = nomefile;

            fileI = new FileInfo(nomeFile);
            o = new Ordine(this);
            o.FormClosed += new FormClosedEventHandler(Ordine_FormClosed);
            o.Location = new Point(10, 10);

            reader = fileI.OpenText();
            // Header fields: 0 day, 1 name, 2 table, 3 ticket number. The button caption is
            // changed so the loaded order is treated as a reprint.
            pezzi = reader.ReadLine().Split(new char[] { ';' });

            o.textBox_Nome.Text = pezzi[1];
            o.textBox_Tavolo.Text = pezzi[2];
            o.label_Ticket.Text = pezzi[3];
            o.label_Giorno.Text = pezzi[0];
            o.button_Stampa.Text = "Ri-Stampa";

            // Article fields: 0 index, 1 description, 2 price, 3 stock, 4 course, 5 customer
            // receipt, 6 kitchen receipt, 8 note, 9 quantity; field 7 is not read here. Numbers
            // are parsed with the current culture, so prices must use its decimal separator.
            while ((rigaLetta = reader.ReadLine()) != null)
            {
                pezzi = rigaLetta.Split(new char[] { ';' });
                ARTICOLI art = new ARTICOLI();
                art.Indice = int.Parse(pezzi[0]);
                art.Descrizione = pezzi[1];
                art.Prezzo = Double.Parse(pezzi[2]);
                art.Scorta = int.Parse(pezzi[3]);
                art.Portata = int.Parse(pezzi[4]);
                art.ScontrinoCliente = int.Parse(pezzi[5]);
                art.ScontrinoCucina = int.Parse(pezzi[6]);
                art.Note = pezzi[8];
                MENUSCELTO menu1 = new MENUSCELTO(art);
                menu1.Quantita = int.Parse(pezzi[9]);
                quantita = menu1.Quantita;
                // A negative quantity is stored as read, but the loop uses its absolute value. For
                // example, -2 still reads two triples at fields 10 to 15.
                if (quantita < 0) quantita *= -1;
                // Each unit has three trailing fields: comment, supplement and price, starting at
                // field 10 + k * 3. For example, k = 1 reads fields 13, 14 and 15.
                for (k = 0; k < quantita; k++)
                {
                    menu1.Altro[k].Commento = pezzi[10 + k * 3];
                    menu1.Altro[k].Supplemento = pezzi[11 + k * 3];
                    menu1.Altro[k].Prezzo = Double.Parse(pezzi[12 + k * 3]);
                }
                o.MenuScelto.Add(menu1);
            }

            reader.Close();
            // The window is shown before visualizzaMenuScelto fills its display. The new and
            // detract items stay disabled until Ordine_FormClosed runs for this order.
            o.Show();
            o.visualizzaMenuScelto();
            this.ordineToolStripMenuItem.Enabled = false;
            this.detraiOrdineToolStripMenuItem.Enabled = false;
        }

		/// <summary>
		/// Writes _NuovoTotale.tot into the chosen folder, replacing any earlier copy. Every .tk
		/// file there is read in the order Directory.GetFiles returns them.
		/// </summary>
		private void ricalcolaTotaleToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.folderBrowserDialogGiorno.SelectedPath = Directory.GetCurrentDirectory();
			if (this.folderBrowserDialogGiorno.ShowDialog() == DialogResult.Cancel) return;

			int i;
			string giorno, ticket;
			string[] pez;
			string s;
			string[] files = Directory.GetFiles(this.folderBrowserDialogGiorno.SelectedPath, "*.tk");
			FileInfo fileW = new FileInfo(this.folderBrowserDialogGiorno.SelectedPath + "\\_NuovoTotale.tot");
			StreamWriter writer = fileW.CreateText();
			for (i = 0; i < files.Length; i++)
			{
				FileInfo fileR = new FileInfo(files[i]);
				StreamReader reader = fileR.OpenText();
				pez = reader.ReadLine().Split(new char[]{';'});
				giorno = pez[0];
				ticket = pez[3];
				while ((s = reader.ReadLine()) != null)
				{
					pez = s.Split(new char[]{';'});
					// Each article line becomes day;ticket;index;course;field 7;quantity. For
					// example, header ticket 12 and a row with index 5, course 2 and quantity 3
					// give "day;12;5;2;field7;3".
					writer.WriteLine(giorno + ";" + ticket + ";" + pez[0] + ";" + pez[4] + ";" + pez[7] + ";" + pez[9]);
				}
				reader.Close();
			}
			writer.Flush();
			writer.Close();
		}

        /// <summary>
        /// Opens an empty order window in the same place as loaded tickets; only the button caption
        /// ("DETRAI") marks it as a detraction.
        /// </summary>
        private void detraiOrdineToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Ordine o = new Ordine(this);
            o.FormClosed += new FormClosedEventHandler(Ordine_FormClosed);
            o.Location = new Point(10, 10);
            o.button_Stampa.Text = "DETRAI";
            o.Show();
        }

        /// <summary>
        /// Unlike the order windows, this view is made an MDI child of this form, so while it is
        /// open MdiChildren is non-empty and ticket loading is blocked.
        /// </summary>
        private void portateToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	View_Portate view = new View_Portate(this);
			view.MdiParent = this;
            view.Show();
        }

        /// <summary>
        /// Writes eight lines to GF.pos in the working directory: this form's X, Y, width and
        /// height, then the same four values for CLIENTE. caricaPosizioneForm reads them back in
        /// exactly this order.
        /// </summary>
        private void salvaPosizioneEDimensioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FileInfo fileW = new FileInfo("GF.pos");
            StreamWriter writer = fileW.CreateText();
            Point p = this.Location;
            writer.WriteLine("" + p.X);
            writer.WriteLine("" + p.Y);
            writer.WriteLine("" + this.Width);
            writer.WriteLine("" + this.Height);

            p = CLIENTE.Location;
            writer.WriteLine("" + p.X);
            writer.WriteLine("" + p.Y);
            writer.WriteLine("" + CLIENTE.Width);
            writer.WriteLine("" + CLIENTE.Height);

            writer.Flush();
            writer.Close();
        }

        /// <summary>
        /// Reads the eight values that salvaPosizioneEDimensione writes. A missing file leaves
        /// default placement. Any parse error or short file is swallowed, but values applied before
        /// the failure stay: a bad CLIENTE line still leaves this form moved and resized.
        /// </summary>
        private void caricaPosizioneForm()
        {
            FileInfo file = new FileInfo("GF.pos");
            if (file.Exists)
            {
                try
                {
                    this.StartPosition = FormStartPosition.Manual;
                    StreamReader reader = file.OpenText();
                    int x = Int32.Parse(reader.ReadLine());
                    int y = Int32.Parse(reader.ReadLine());
                    int w = Int32.Parse(reader.ReadLine());
                    int h = Int32.Parse(reader.ReadLine());
                    this.Location = new Point(x, y);
                    this.Width = w;
                    this.Height = h;
                    x = Int32.Parse(reader.ReadLine());
                    y = Int32.Parse(reader.ReadLine());
                    w = Int32.Parse(reader.ReadLine());
                    h = Int32.Parse(reader.ReadLine());
                    CLIENTE.Location = new Point(x, y);
                    CLIENTE.Width = w;
                    CLIENTE.Height = h;
                    reader.Close();
                }
                catch
                {
                }
            }
        }

        private void CaricaOpzioni()
        {
            string s;
            FileInfo file = new FileInfo("Opzioni.csv");
            if (!file.Exists) return;
            StreamReader reader = file.OpenText();
            try
            {
                s = reader.ReadLine();
                if (s == "S")
                {
                    this.copiaClienteToolStripMenuItem.Checked = true;
                    CLIENTE.Visible = true;
                }
                else
                {
                    this.copiaClienteToolStripMenuItem.Checked = false;
                    CLIENTE.Visible = false;
                }
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                s = reader.ReadLine();
                try { s = reader.ReadLine(); if (s != null) this.DescrizioneFESTA = s; }
                catch { }
                try { s = reader.ReadLine(); if (s != null) this.NomeFilexLOGO = s; }
                catch { }
            }
            catch { }
            reader.Close();
        }

		private void immaginiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SoloBottoni_Edit immagini = new SoloBottoni_Edit();
            immagini.ShowDialog();
		}

        /// <summary>
        /// Runs on click and on drop-down open. Loading and searching tickets are disabled while
        /// any MDI child is open, matching the check at the top of CaricaScontrino.
        /// </summary>
        private void utilitaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length != 0)
            {
                caricaScontrinoToolStripMenuItem.Enabled = false;
                cercaScontrinoToolStripMenuItem.Enabled = false;
            }
            else
            {
                caricaScontrinoToolStripMenuItem.Enabled = true;
                cercaScontrinoToolStripMenuItem.Enabled = true;
            }
        }

        /// <summary>
        /// Runs on click and on drop-down open. Detract is enabled only when no MDI child is open.
        /// </summary>
        private void visualizzaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MdiChildren.Length != 0)
            {
                detraiOrdineToolStripMenuItem.Enabled = false;
            }
            else
            {
                detraiOrdineToolStripMenuItem.Enabled = true;
            }
        }

		private void CaricaOrdineDiStampa()
		{
		}

		private void piantinaFestaToolStripMenuItem_Click(object sender, EventArgs e)
		{
			PiantinaFesta pf = new PiantinaFesta();
            pf.Show();
		}

		private void scontiToolStripMenuItem_Click(object sender, EventArgs e)
		{
			ParametriSconti ps = new ParametriSconti();
            ps.ShowDialog();
		}

		private void creaTabelloneCompletoToolStripMenuItem_Click(object sender, EventArgs e)
		{
            Crea_Tabellone_Completo ctc = new Crea_Tabellone_Completo();
            ctc.ShowDialog();
		}

		/// <summary>
		/// Statistics and list windows open non-modally and get this form, which gives them access
		/// to its public lists and methods.
		/// </summary>
		private void totalePerGiornoToolStripMenuItem_Click(object sender, EventArgs e)
		{
			TotaleIncassatoPerGiorno tipg = new TotaleIncassatoPerGiorno(this);
            tipg.Show();
		}

        /// <summary>
        /// Both lists are cleared first, so repeated calls replace rather than append. If
        /// Storico.csv is missing, both stay empty. If only StoricoEstensioni.csv is missing,
        /// Storico is filled and the extensions stay empty.
        /// </summary>
        public void caricaStorico()
        {
            Storico.Clear();
            StoricoEstensioni.Clear();
            string s;
            string[] pezzi;

            FileInfo file = new FileInfo("Storico.csv");
            if (!file.Exists) return;
            StreamReader reader = file.OpenText();
            while ((s = reader.ReadLine()) != null)
            {
                // Storico.csv fields: 0 ticket, 1 choice number, 2 date, 3 name, 4 table, 5 index,
                // 6 description, 7 price, 8 stock, 9 course, 10 customer receipt, 11 kitchen
                // receipt, 12 quantity.
                pezzi = s.Split(new char[] { ';' });
                STORICO sto = new STORICO("", 0, "", "", "");
                sto.Ticket = pezzi[0];
                sto.NumeroScelta = Int32.Parse(pezzi[1]);
                sto.Data = pezzi[2];
                sto.Nome = pezzi[3];
                sto.Tavolo = pezzi[4];
                sto.Indice = Int32.Parse(pezzi[5]);
                sto.Descrizione = pezzi[6];
                sto.Prezzo = Double.Parse(pezzi[7]);
                sto.Scorta = Int32.Parse(pezzi[8]);
                sto.Portata = Int32.Parse(pezzi[9]);
                sto.ScontrinoCliente = Int32.Parse(pezzi[10]);
                sto.ScontrinoCucina = Int32.Parse(pezzi[11]);
                sto.Quantita = Int32.Parse(pezzi[12]);
                this.Storico.Add(sto);
            }
            reader.Close();

            file = new FileInfo("StoricoEstensioni.csv");
            if (!file.Exists) return;
            reader = file.OpenText();
            while ((s = reader.ReadLine()) != null)
            {
                pezzi = s.Split(new char[] { ';' });
                // Each extension line supplies six fields in constructor order, the sixth parsed
                // as a double with the current culture.
                STORICO_ESTENSIONE ste = new STORICO_ESTENSIONE(pezzi[0], Int32.Parse(pezzi[1]), pezzi[2], pezzi[3], pezzi[4], Double.Parse(pezzi[5]));
                this.StoricoEstensioni.Add(ste);
            }
            reader.Close();
        }

        private void perArticoloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            StatisticheGiornaliere3 sg = new StatisticheGiornaliere3(this);
            sg.Show();
        }

        private void listaDelGiornoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ListaDelGiorno lg = new ListaDelGiorno(this);
            lg.Show();
        }

        private void perFestaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DettagliPerFesta sper = new DettagliPerFesta(this);
            sper.Show();
        }

        /// <summary>
        /// Updates the customer window with the next number before the modal dialog opens.
        /// </summary>
        private void scriviEliminaCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CLIENTE.MostraProssimoNumero();
            EliminaCode ec = new EliminaCode();
            ec.ShowDialog();
        }

        private void impostaFullscreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
        	Comandi coma = new Comandi();
            coma.ShowDialog();
        }

        private void numerazioneTavoliToolStripMenuItem_Click(object sender, EventArgs e)
        {
            NumerazioneTavoli stampaNumerazioneTavoli = new NumerazioneTavoli();
            stampaNumerazioneTavoli.ShowDialog();
        }

        private void versioneProgrammaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Versione v = new Versione(this);
            v.ShowDialog();
        }

        /// <summary>
        /// Opens modally with this form, so the search blocks the main window until it closes.
        /// </summary>
        private void cercaScontrinoToolStripMenuItem_Click(object sender, EventArgs e)
        {
			Cerca_Scontrino cs = new Cerca_Scontrino(this);
            cs.ShowDialog();
        }
	}
}
