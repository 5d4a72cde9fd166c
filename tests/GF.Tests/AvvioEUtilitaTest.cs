/*
 * Exercises Form1 start-up and menu utilities against files in the test folder: GF.pos and
 * Opzioni.csv read at start, the customer copy toggle, saving the window position, recomputing a
 * day's total and building the history that the statistic windows read. DueGiorni writes tickets
 * for two days and CreaStorico builds the history from them, so each expected figure traces back
 * to those tickets.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class AvvioEUtilitaTest : Prova
    {
        /// <summary>I due ticket di 2015-04-15 (venerdi') e uno del 2015-04-19.</summary>
        void DueGiorni()
        {
            string g1 = Path.Combine(Cartella, "2015-04-15.tk");
            // Polenta line: two pieces at 2.5 plus a supplement of 1 give 6; the Vino line carries
            // a comment on its one piece.
            Ticket(g1, "1", "2015-04-15 20:00:00", "Rossi", "4",
                "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(6) + ";;2;;ragu';" + D(1) + ";;;0",
                "5;Vino;" + D(1.5) + ";10;2;0;0;" + D(1.5) + ";;1;freddo;;0");
            Ticket(g1, "2", "2015-04-15 21:00:00", "Bianchi", "7",
                "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(2.5) + ";;1;;;0");
            // Another day, one ticket: three pieces at 3 give 9.
            Ticket(Path.Combine(Cartella, "2015-04-19.tk"), "1", "2015-04-19 12:00:00", "Verdi", "1",
                "3;Polenta;" + D(3) + ";10;1;0;0;" + D(9) + ";;3;;;0;;;0;;;0");
        }

        void CreaStorico(Form1 f)
        {
            // button1 opens a folder dialog; picking Cartella there and confirming builds the
            // history from the ticket folders in it.
            Dialogo<Crea_Tabellone_Completo>(() => Clicca(f, "creaTabelloneCompletoToolStripMenuItem"),
                c => Dialogo<Form>(() => Clicca(c, "button1"), d =>
                {
                    ((FolderBrowserDialog)Campo<CommonDialog>(d, "owner")).SelectedPath = Cartella;
                    d.AcceptButton.PerformClick();
                }));
        }

        [Fact]
        public void AvvioLeggePosizioniEOpzioni()
        {
            // Eight numbers: bounds of the main window, then of the customer copy.
            File.WriteAllLines("GF.pos", new[] { "10", "20", "900", "600", "300", "40", "500", "400" });
            // A first line of 'S' is expected to show the customer copy and check its menu item;
            // the last two lines give the festa description and logo file name.
            File.WriteAllLines("Opzioni.csv", new[] { "S", "", "", "", "", "", "", "", "", "", "", "", "Sagra", "logo.png" });
            Form1 f = new Form1();
            Assert.Equal(new Rectangle(10, 20, 900, 600), f.Bounds);
            Assert.Equal(new Rectangle(300, 40, 500, 400), f.CLIENTE.Bounds);
            Assert.True(f.CLIENTE.Visible);
            Assert.True(Campo<ToolStripMenuItem>(f, "copiaClienteToolStripMenuItem").Checked);
            Assert.Equal("Sagra", f.DescrizioneFESTA);
            Assert.Equal("logo.png", f.NomeFilexLOGO);
        }

        [Fact]
        public void VisualizzaCopiaClienteEChiudi()
        {
            Form1 f = new Form1();
            f.Show();
            Clicca(f, "copiaClienteToolStripMenuItem");
            Assert.True(f.CLIENTE.Visible);
            Assert.True(Campo<ToolStripMenuItem>(f, "copiaClienteToolStripMenuItem").Checked);
            Clicca(f, "copiaClienteToolStripMenuItem");
            Assert.False(f.CLIENTE.Visible);
            Assert.False(Campo<ToolStripMenuItem>(f, "copiaClienteToolStripMenuItem").Checked);
            // Closing through the menu disposes the main form.
            Clicca(f, "chiudiToolStripMenuItem");
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void SalvaPosizioneERilettura()
        {
            Form1 f = new Form1();
            f.Bounds = new Rectangle(15, 25, 800, 500);
            f.CLIENTE.Bounds = new Rectangle(600, 30, 400, 300);
            // Saves both rectangles; a fresh Form1 must start with them.
            Clicca(f, "salvaPosizioneEDimensioneToolStripMenuItem");
            Form1 g = new Form1();
            Assert.Equal(new Rectangle(15, 25, 800, 500), g.Bounds);
            Assert.Equal(new Rectangle(600, 30, 400, 300), g.CLIENTE.Bounds);
        }

        [Fact]
        public void RicalcolaTotaleScriveIlTotaleDelGiorno()
        {
            DueGiorni();
            Form1 f = new Form1();
            string giorno = Path.Combine(Cartella, "2015-04-15.tk");
            RicalcolaTotale(f, giorno);
            // Lines are sorted before comparing, so the order in which tickets are read does not
            // matter.
            string[] righe = File.ReadAllLines(Path.Combine(giorno, "_NuovoTotale.tot")).OrderBy(s => s).ToArray();
            // Each line: ticket time, ticket number, article index, course, amount, quantity; the
            // other day's ticket is not counted.
            Assert.Equal(new[] {
                "2015-04-15 20:00:00;1;3;1;" + D(6) + ";2",
                "2015-04-15 20:00:00;1;5;2;" + D(1.5) + ";1",
                "2015-04-15 21:00:00;2;3;1;" + D(2.5) + ";1" }, righe);
        }

        [Fact]
        public void CreaStoricoNumeraGliExtraConLaLoroRiga()
        {
            DueGiorni();
            Form1 f = new Form1();
            CreaStorico(f);
            f.caricaStorico();
            // Four article lines: two in the first ticket, one in the second, one on the other
            // day.
            Assert.Equal(4, f.Storico.Count);
            STORICO vino = f.Storico.Single(s => s.Descrizione == "Vino");
            // Vino is the second line of its ticket, so its NumeroScelta is 1; the check after
            // this expects extras only where a comment or supplement was written.
            Assert.Equal(new object[] { "1", 1, "2015-04-15 20:00:00", "Rossi", "4", 5, 2 },
                new object[] { vino.Ticket, vino.NumeroScelta, vino.Data, vino.Nome, vino.Tavolo, vino.Indice, vino.Portata });
            // Rossi: la polenta (riga 0) ha il supplemento, il vino (riga 1) il commento.
            Assert.Equal(new[] { "0;;ragu';" + D(1), "1;freddo;;" + D(0) },
                f.StoricoEstensioni.Select(e => e.NumeroScelta + ";" + e.Commento + ";" + e.Supplemento + ";" + D(e.Prezzo)).OrderBy(s => s));
        }

        [Fact]
        public void StatisticheDalloStorico()
        {
            DueGiorni();
            File.WriteAllLines("Portata.csv", new[] { "1;Primi", "2;Bevande", "" });
            // Each line: year, festa number, a code and a day/month; the two 2015 festas match the
            // two ticket days, the 2016 one matches none.
            File.WriteAllLines("Suddivisione_GiorniPerFesta.csv", new[] { "2015;1;AP;15/4", "2015;2;BX;19/4", "2016;1;AP;1/5" });
            Form1 f = new Form1();
            CreaStorico(f);

            Clicca(f, "totalePerGiornoToolStripMenuItem");
            TotaleIncassatoPerGiorno t = Application.OpenForms.OfType<TotaleIncassatoPerGiorno>().Single();
            // Day totals: 6 + 1.5 + 2.5 = 10 on the first day, 9 on the other.
            Assert.Equal(new[] { "2015-04-15=" + D(10), "2015-04-19=" + D(9) },
                Campo<System.Collections.Generic.List<STORICO_TOTALE_PER_GIORNO>>(t, "Lista").Select(g => g.Data + "=" + D(g.Totale)));

            Clicca(f, "perArticoloToolStripMenuItem");
            StatisticheGiornaliere3 a = Application.OpenForms.OfType<StatisticheGiornaliere3>().Single();
            // First course and its first dish, Polenta.
            Campo<ListBox>(a, "listBox_portata").SelectedIndex = 0;
            Campo<ListBox>(a, "listBox_Piatti").SelectedIndex = 0;
            // Polenta pieces per day: 2 + 1 on the first day, 3 on the other.
            Assert.Equal(new[] { "2015-04-15=3", "2015-04-19=3" },
                Campo<System.Collections.Generic.List<STORICO_TOTALE_PER_GIORNO>>(a, "Lista").Select(g => g.Data + "=" + D(g.Totale)));

            Clicca(f, "perFestaToolStripMenuItem");
            DettagliPerFesta p = Application.OpenForms.OfType<DettagliPerFesta>().Single();
            Campo<ListBox>(p, "listBox_portata").SelectedIndex = 0;
            Campo<ListBox>(p, "listBox_Piatti").SelectedIndex = 0;
            // Per festa: pieces and the Polenta price seen on that day, then a total of 6; the
            // 2016 festa has no tickets, so 0 pieces and no price.
            Assert.Equal(new[] { "POLENTA", " ", "2015 1 n: 3      Eur: " + D(2.5), "2015 2 n: 3      Eur: " + D(3),
                "     tot: 6", " ", "2016 1 n: 0      Eur: ", "     tot: 0" },
                Campo<ListBox>(p, "listBoxTotali").Items.Cast<string>());
        }
    }
}
