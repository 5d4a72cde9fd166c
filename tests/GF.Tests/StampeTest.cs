/*
 * Checks Form1's daily reports against two tickets for one day, whose totals the constructor
 * rebuilds with Ricalcola Totale before each test. The report windows stay open after their menu
 * click, so the tests find them among open forms or MDI children and read their lists through
 * Righe.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class StampeTest : Prova
    {
        Form1 f;

        /// <summary>Due ticket del 2025-04-15, e il loro _NuovoTotale.tot fatto da Ricalcola Totale.</summary>
        public StampeTest()
        {
            File.WriteAllLines("Articoli.csv", new[] { "3;Polenta;" + D(2.5) + ";10;1;0;0", "5;Vino;" + D(1.5) + ";10;2;0;1", "6;Salsiccia;" + D(4) + ";10;1;0;0" });
            File.WriteAllLines("Portata.csv", new[] { "1;Primi", "2;Bevande", "" });
            string giorno = Path.Combine(Cartella, "2025-04-15.tk");
            // Ticket 1 holds 2 Polenta for 6 and 1 Vino for 1.5; ticket 2 holds 1 Polenta for 2.5
            // and 1 Salsiccia for 4.
            Ticket(giorno, "1", "2025-04-15 20:00:00", "Rossi", "4",
                "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(6) + ";;2;;ragu';" + D(1) + ";;;0",
                "5;Vino;" + D(1.5) + ";10;2;0;1;" + D(1.5) + ";;1;;;0");
            Ticket(giorno, "2", "2025-04-15 21:00:00", "Bianchi", "7",
                "3;Polenta;" + D(2.5) + ";10;1;0;0;" + D(2.5) + ";;1;;;0",
                "6;Salsiccia;" + D(4) + ";10;1;0;0;" + D(4) + ";;1;;;0");
            f = new Form1();
            f.Show();
            RicalcolaTotale(f, giorno);
        }

        static string[] Righe(ListView l)
        {
            // Joins each row's subitems with a bar, so a portata heading reads Primi||.
            return l.Items.Cast<ListViewItem>().Select(i => string.Join("|", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
        }

        [Fact]
        public void TotalePerGiorno()
        {
            Clicca(f, "portateToolStripMenuItem");
            View_Portate v = f.MdiChildren.OfType<View_Portate>().Single();
            Campo<ListBox>(v, "listBox_Giorni").SelectedItem = "2025-04-15";
            // Polenta sums both tickets: 2 + 1 = 3 for 6 + 2.5 = 8.5. Primi totals 8.5 + 4 = 12.5
            // and the day 12.5 + 1.5 = 14, all in N2 of the current culture.
            Assert.Equal(new[] {
                "Primi||",
                "   Polenta|3|" + 8.5.ToString("N2"),
                "   Salsiccia|1|" + 4.ToString("N2"),
                "   Totale portata||" + 12.5.ToString("N2"),
                "Bevande||",
                "   Vino|1|" + 1.5.ToString("N2"),
                "   Totale portata||" + 1.5.ToString("N2"),
                "TOTALE GIORNO||" + 14.ToString("N2") }, Righe(Campo<ListView>(v, "listView_Totali")));
            Clicca(v, "button_Stampa");
        }

        [Fact]
        public void ListaDelGiorno()
        {
            Clicca(f, "listaDelGiornoToolStripMenuItem");
            ListaDelGiorno l = Application.OpenForms.OfType<ListaDelGiorno>().Single();
            Campo<ListBox>(l, "listBox_Giorni").SelectedItem = "2025-04-15";
            string[] righe = Righe(Campo<ListView>(l, "listView_Lista"));
            // The four ticket rows are sorted before comparing, since their order is not asserted;
            // the fifth row holds the day total.
            Assert.Equal(new[] {
                "2025-04-15|1|Bevande|Vino|1|" + 1.5.ToString("N2"),
                "2025-04-15|1|Primi|Polenta|2|" + 6.ToString("N2"),
                "2025-04-15|2|Primi|Polenta|1|" + 2.5.ToString("N2"),
                "2025-04-15|2|Primi|Salsiccia|1|" + 4.ToString("N2") }, righe.Take(4).OrderBy(s => s));
            Assert.Equal("|||TOTALE||" + 14.ToString("N2"), righe[4]);
        }

        [Fact]
        public void NumerazioneTavoli()
        {
            Dialogo<NumerazioneTavoli>(() => Clicca(f, "numerazioneTavoliToolStripMenuItem"), n =>
            {
                int pagine = 0;
                Campo<System.Drawing.Printing.PrintDocument>(n, "printDocument1").PrintPage += (s, e) => pagine++;
                Campo<NumericUpDown>(n, "numericUpDown_Dal").Value = 5;
                // A start above the end must be refused with a window and print no page.
                Campo<NumericUpDown>(n, "numericUpDown_Al").Value = 3;
                Dialogo<Form>(() => Clicca(n, "button_Stampa"), m => m.Close());
                Assert.Equal(0, pagine);
                Campo<NumericUpDown>(n, "numericUpDown_Dal").Value = 3;
                Campo<NumericUpDown>(n, "numericUpDown_Al").Value = 5;
                Clicca(n, "button_Stampa");
                // From 3 to 5 gives one page per number, three pages. The dialog is closed by hand
                // because Dialogo's action must close it.
                Assert.Equal(3, pagine);
                n.Close();
            });
        }
    }
}
