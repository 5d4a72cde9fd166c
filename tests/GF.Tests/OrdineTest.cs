/*
 * Drives Ordine windows inside a shown Form1 to check what a saved ticket file holds and what
 * reaches the customer copy and status bar. The constructor writes two articles and their button
 * table, so in every test button 0 adds a Polenta and button 1 a Vino. FileTicket rebuilds the
 * file path from the day and ticket labels.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class OrdineTest : Prova
    {
        Form1 f;

        public OrdineTest()
        {
            // Fields: index, name, price and four more; the fifth is the course, 1 for Polenta and
            // 2 for Vino.
            File.WriteAllLines("Articoli.csv", new[] { "3;Polenta;" + D(2.5) + ";10;1;0;0", "5;Vino;" + D(1.5) + ";10;2;0;1" });
            File.WriteAllLines("SoloBottoniTabella.csv", new[] { "3;;Primi;Polenta;False", "5;;Bevande;Vino;True" });
            f = new Form1();
            f.Show();
        }

        Ordine Apri(string voce)
        {
            Clicca(f, voce);
            // Single: the menu entry must leave exactly one Ordine open.
            return f.MdiChildren.OfType<Ordine>().Single();
        }

        static void Premi(Ordine o, params int[] bottoni)
        {
            BottoneMega[] b = Campo<FlowLayoutPanel>(o, "flowLayoutPanel_Bottoni").Controls.OfType<BottoneMega>().ToArray();
            // Indices count the BottoneMega buttons in panel order, one click each, so repeating
            // an index adds another piece.
            foreach (int i in bottoni) b[i].Bottone.PerformClick();
        }

        string FileTicket(Ordine o)
        {
            // The day folder is named from the date part of label_Giorno, the file from
            // label_Ticket.
            return Path.Combine(Cartella, o.label_Giorno.Text.Substring(0, 10) + ".tk", o.label_Ticket.Text + ".tk");
        }

        [Fact]
        public void NuovoOrdineSalvatoEMostratoAlCliente()
        {
            Ordine o = Apri("ordineToolStripMenuItem");
            Premi(o, 0, 0, 1);
            Campo<ListView>(o, "listView_Menu").Items[0].Selected = true;
            // The supplement below goes on piece 2 of the selected Polenta row.
            Campo<NumericUpDown>(o, "numericUpDown_Pezzo").Value = 2;
            Campo<TextBox>(o, "textBox_Supplemento").Text = "ragu'";
            Campo<TextBox>(o, "textBox_PrezzoSupplemento").Text = D(1);
            Clicca(o, "button_Applica");
            o.textBox_Nome.Text = "Rossi";
            o.textBox_Tavolo.Text = "4";
            Clicca(o, "button_Stampa");

            // Header: day, name, table, ticket 1; Polenta 6 = 2 × 2.5 plus the supplement of 1,
            // stored in the second piece's group of fields.
            Assert.Equal(new[] {
                o.label_Giorno.Text + ";Rossi;4;1",
                "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(6) + ";;2;;;0;;ragu';" + D(1),
                "5;Vino;" + D(1.5) + ";10;2;0;1;" + D(1.5) + ";;1;;;0" }, File.ReadAllLines(FileTicket(o)));
            // 7.5 = 6 for Polenta + 1.5 for Vino.
            Assert.Equal(7.5.ToString("N2"), f.CLIENTE.textBox_Totale.Text);
            Assert.Equal(7.5.ToString("N2"), f.toolStripStatusLabel_Totale.Text);
            // Pieces in the order: 2 + 1.
            Assert.Equal("3", f.toolStripStatusLabel_TotaleListaPiatti.Text);
            Assert.Equal(new[] { "Rossi", "4" }, new[] { f.CLIENTE.Nome, f.CLIENTE.Tavolo });
            Assert.Equal(new[] { "2 Polenta  1 " + 6.ToString("N2"), "1 Vino   " + 1.5.ToString("N2") },
                Campo<ListView>(f.CLIENTE, "listView_Menu").Items.Cast<ListViewItem>()
                    .Select(i => string.Join(" ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(5).Select(s => s.Text))));
        }

        [Fact]
        public void DetraiOrdineSalvaQuantitaNegative()
        {
            Ordine o = Apri("detraiOrdineToolStripMenuItem");
            Premi(o, 0, 0);
            Clicca(o, "button_Stampa");
            // Deducting writes quantity -2 and amount -5 = -2 × 2.5.
            Assert.Equal("3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(-5) + ";;-2;;;0;;;0", File.ReadAllLines(FileTicket(o))[1]);
        }

        [Fact]
        public void CaricaScontrinoERistampa()
        {
            string cartella = Path.Combine(Cartella, "2025-04-15.tk");
            Directory.CreateDirectory(cartella);
            string file = Path.Combine(cartella, "7.tk");
            string[] ticket = { "2025-04-15 20:00:00;Rossi;4;7", "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(6) + ";;2;;;0;;ragu';" + D(1) };
            File.WriteAllLines(file, ticket);
            f.CaricaScontrino(false, file);
            Ordine o = f.MdiChildren.OfType<Ordine>().Single();
            // A loaded ticket offers reprinting instead of a new print.
            Assert.Equal("Ri-Stampa", o.button_Stampa.Text);
            // Altro[1] is the second piece, holding the supplement read from the file.
            Assert.Equal("ragu'", o.MenuScelto.Single().Altro[1].Supplemento);
            File.Delete(file);
            Clicca(o, "button_Stampa");
            // The deleted file comes back with the same lines and number, and no other ticket is
            // added.
            Assert.Equal(ticket, File.ReadAllLines(file));
            Assert.Single(Directory.GetFiles(cartella));
        }

        [Fact]
        public void CercaScontrinoTrovaEApre()
        {
            foreach (string[] t in new[] { new[] { "2025-04-15", "1", "Rossi" }, new[] { "2025-04-16", "2", "Bianchi" } })
            {
                Directory.CreateDirectory(t[0] + ".tk");
                File.WriteAllLines(Path.Combine(t[0] + ".tk", t[1] + ".tk"), new[] { t[0] + " 20:00:00;" + t[2] + ";9;" + t[1], "5;Vino;" + D(1.5) + ";10;2;0;1;" + D(1.5) + ";;1;;;0" });
            }
            Dialogo<Cerca_Scontrino>(() => Clicca(f, "cercaScontrinoToolStripMenuItem"), c =>
            {
                // Searching with an empty box brings up a message, closed here.
                Dialogo<Form>(() => Clicca(c, "button_Cerca"), m => m.Close());
                // A lower-case part of a name still finds only the matching ticket.
                Campo<TextBox>(c, "textBox_Cerca").Text = "ross";
                Clicca(c, "button_Cerca");
                ListView l = Campo<ListView>(c, "listView_Trovati");
                // Columns: time, ticket number, name, table.
                Assert.Equal(new[] { "2025-04-15 20:00:00", "1", "Rossi", "9" }, l.Items.Cast<ListViewItem>().Single().SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
                l.Items[0].Selected = true;
                Clicca(c, "button_Apri");
            });
            Assert.Equal("Rossi", f.MdiChildren.OfType<Ordine>().Single().textBox_Nome.Text);
        }

        [Fact]
        public void ScontoEProssimoTicket()
        {
            File.WriteAllLines("Sconti.csv", new[] { "1;3;10" });
            Directory.CreateDirectory("2025-04-15.tk");
            File.WriteAllText(Path.Combine("2025-04-15.tk", "1.tk"), "");
            File.WriteAllText(Path.Combine("2025-04-15.tk", "7.tk"), "");
            Ordine o = Apri("detraiOrdineToolStripMenuItem");
            Premi(o, 0, 1);
            // Sconti.csv makes Polenta 2.25 instead of 2.5 while Vino stays 1.5.
            Assert.Equal(new[] { 2.25, 1.5 }, o.MenuScelto.Select(m => m.Prezzo));
            o.label_Giorno.Text = "2025-04-15 20:00:00";
            Clicca(o, "button_Stampa");
            // With tickets 1 and 7 present the next is 8, so numbering follows the highest number,
            // not the file count.
            Assert.Equal("8", o.label_Ticket.Text);
        }

        [Fact]
        public void OrdineVuotoNonScriveNulla()
        {
            Ordine o = Apri("ordineToolStripMenuItem");
            // An empty order only shows a message; no day folder is created.
            Dialogo<Form>(() => Clicca(o, "button_Stampa"), m => m.Close());
            Assert.Empty(Directory.GetDirectories(Cartella));
        }

        [Fact]
        public void ProcediApreIlProssimoOrdine()
        {
            Ordine o = Apri("ordineToolStripMenuItem");
            // Procedi replaces the window with a new Ordine, leaving one child.
            Clicca(o, "button_Procedi");
            Ordine nuovo = f.MdiChildren.OfType<Ordine>().Single();
            Assert.NotSame(o, nuovo);
            nuovo.Close();
            Assert.Empty(f.MdiChildren);
        }

        [Fact]
        public void RigaCopiataHaIsuoiExtra()
        {
            MENUSCELTO riga = new MENUSCELTO(new ARTICOLI(new[] { "3", "Polenta", D(2.5), "10", "1", "0", "0" }));
            MENUSCELTO copia = new MENUSCELTO(riga);
            // Changing the copy's extra must leave the original alone: with one piece each, 2.5
            // for the original and 2.5 + 1 = 3.5 for the copy.
            copia.Altro[0].Prezzo = 1;
            copia.Quantita = 1;
            riga.Quantita = 1;
            Assert.Equal(new[] { 2.5, 3.5 }, new[] { riga.Totale, copia.Totale });
        }
    }
}
