/*
 * Drives Form1's parameter dialogs from their menu items and checks the CSV files they write back
 * to the temporary folder that Prova makes current. Each test writes its input files first,
 * because Form1 and the dialogs read them from that folder. It then handles the modal dialog with
 * Dialogo, Campo and Clicca, and asserts the files after saving.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class ParametriTest : Prova
    {
        /// <summary>
        /// Clicks bottone and closes, unread, whatever modal window the click opens; Dialogo's
        /// assertion makes the test fail unless some window appears.
        /// </summary>
        static void Rifiutato(Form f, string bottone)
        {
            Dialogo<Form>(() => Clicca(f, bottone), m => m.Close());
        }

        [Fact]
        public void ListaArticoliAggiungeESalva()
        {
            // One existing article with index 4; the price is joined through the current culture,
            // so its decimal separator matches what the program parses.
            File.WriteAllLines("Articoli.csv", new[] { "4;Vino;" + 1.5 + ";10;2;0;0;-1;" });
            Form1 f = new Form1();
            Dialogo<Articoli>(() => Clicca(f, "listaArticoliToolStripMenuItem"), a =>
            {
                // Indice and ButtonVeloce stay blank, and the saved line shows the program filling
                // them with 5, one past the existing 4, and -1.
                string[] valori = { "", "Polenta", 2.5.ToString(), "10", "1", "0", "1", "", "calda" };
                string[] caselle = { "Indice", "Descrizione", "Prezzo", "Scorta", "Portata", "ScontrinoCliente", "ScontrinoCucina", "ButtonVeloce", "Note" };
                for (int i = 0; i < 9; i++) Campo<TextBox>(a, "textBox_" + caselle[i]).Text = valori[i];
                Clicca(a, "button_Nuovo");
                // A price that is not a number must be refused with a window and add nothing, so
                // the list still holds the loaded article plus Polenta.
                Campo<TextBox>(a, "textBox_Prezzo").Text = "due";
                Rifiutato(a, "button_Nuovo");
                Assert.Equal(2, Campo<ListView>(a, "listView_Articoli").Items.Count);
                Clicca(a, "button_Salva");
            });
            string[] righe = File.ReadAllLines("Articoli.csv");
            Assert.Equal(2, righe.Length);
            ARTICOLI p = new ARTICOLI(righe[1].Split(';'));
            // The saved line is parsed back with ARTICOLI and compared field by field.
            Assert.Equal(new object[] { 5, "Polenta", 2.5, 10, 1, 0, 1, -1, "calda" },
                new object[] { p.Indice, p.Descrizione, p.Prezzo, p.Scorta, p.Portata, p.ScontrinoCliente, p.ScontrinoCucina, p.ButtonVeloce, p.Note });
        }

        [Fact]
        public void PortataNuovaModificataEliminata()
        {
            // A file holding only an empty line yields no portate, so the first new one is
            // proposed with index 0 and the next with 1.
            File.WriteAllLines("Portata.csv", new[] { "" });
            Form1 f = new Form1();
            Dialogo<Parametri_IndiceDescrizione>(() => Clicca(f, "portataToolStripMenuItem"), p =>
            {
                ListView lista = Campo<ListView>(p, "listView_IndiceArticolo");
                Dialogo<Parametri_IndiceDescrizione_Dettaglio>(() => Clicca(p, "nuovoArticoloToolStripMenuItem"), d =>
                {
                    Assert.Equal("0", d.textBox_Indice.Text);
                    d.textBox_Descrizione.Text = "Primi";
                    Clicca(d, "button_Conferma");
                });
                Dialogo<Parametri_IndiceDescrizione_Dettaglio>(() => Clicca(p, "nuovoArticoloToolStripMenuItem"), d =>
                {
                    Assert.Equal("1", d.textBox_Indice.Text);
                    d.textBox_Descrizione.Text = "Secondi";
                    Clicca(d, "button_Conferma");
                });
                lista.Items[0].Selected = true;
                Dialogo<Parametri_IndiceDescrizione_Dettaglio>(() => Clicca(p, "modificaArticoloSelezionatoToolStripMenuItem"), d =>
                {
                    d.textBox_Descrizione.Text = "Antipasti";
                    Clicca(d, "button_Conferma");
                });
                // In delete mode the detail form relabels its button Elimina and makes both fields
                // read-only.
                lista.Items[1].Selected = true;
                Dialogo<Parametri_IndiceDescrizione_Dettaglio>(() => Clicca(p, "eliminaArticoloSelezionatoToolStripMenuItem"), d =>
                {
                    Assert.Equal("Elimina", Campo<Button>(d, "button_Conferma").Text);
                    Assert.True(d.textBox_Indice.ReadOnly && d.textBox_Descrizione.ReadOnly);
                    Clicca(d, "button_Conferma");
                });
                Clicca(p, "button_Salva");
            });
            // Only the renamed portata survives, and the empty input line is not written back.
            Assert.Equal(new[] { "0;Antipasti" }, File.ReadAllLines("Portata.csv"));
        }

        [Fact]
        public void OpzioniSalvateLetteDaForm1()
        {
            // Fourteen placeholder lines r1 to r14 show which stored lines the dialog leaves
            // untouched.
            File.WriteAllLines("Opzioni.csv", Enumerable.Range(1, 14).Select(i => "r" + i));
            Form1 f = new Form1();
            Dialogo<Opzioni>(() => Clicca(f, "opzioniToolStripMenuItem"), o =>
            {
                Campo<CheckBox>(o, "checkBox_CopiaCliente").Checked = true;
                Campo<TextBox>(o, "textBox_DescrizioneFesta").Text = "Sagra del paese";
                Campo<TextBox>(o, "textBox_Logo").Text = "logo.png";
                Clicca(o, "button_Salva");
            });
            // Saving also pushes the new values into the open Form1: the checkbox makes CLIENTE
            // visible and both texts reach its fields.
            Assert.True(f.CLIENTE.Visible);
            Assert.Equal("Sagra del paese", f.DescrizioneFESTA);
            Assert.Equal("logo.png", f.NomeFilexLOGO);
            Assert.Equal(Enumerable.Range(2, 11).Select(i => "r" + i), File.ReadAllLines("Opzioni.csv").Skip(1).Take(11));
        }

        [Fact]
        public void ImmaginiNominaLaPortataGiustaESalva()
        {
            // Polenta is in portata 1 (Primi), while Vino and Finito are in portata 2 (Bevande).
            // Finito has stock 0 and does not appear in the saved file.
            File.WriteAllLines("Portata.csv", new[] { "1;Primi", "2;Bevande", "" });
            File.WriteAllLines("Articoli.csv", new[] { "3;Polenta;2;10;1;0;0", "5;Vino;1;10;2;0;0", "6;Finito;1;0;2;0;0" });
            Form1 f = new Form1();
            Dialogo<SoloBottoni_Edit>(() => Clicca(f, "immaginiToolStripMenuItem"), s =>
            {
                Clicca(s, "button_Seleziona");
                // Un clic che non seleziona righe non fa nulla.
                s.GetType().GetMethod("Lista_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(s, new object[] { null, System.EventArgs.Empty });
                // La polenta scende sotto il vino e poi va a capo: lo spostamento resta.
                Campo<ListView>(s, "Lista").Items[0].Selected = true;
                Clicca(s, "button_GIU");
                // With radioButton2 checked, Lista_Click sets the last field of Polenta's saved
                // line to True, and Vino keeps False.
                Campo<RadioButton>(s, "radioButton2").Checked = true;
                s.GetType().GetMethod("Lista_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(s, new object[] { null, System.EventArgs.Empty });
                Clicca(s, "button_Salva");
            });
            // Each line holds the article index, an empty field, the portata name taken from
            // Portata.csv, the description and the flag, in the order left by the move.
            Assert.Equal(new[] { "5;;Bevande;Vino;False", "3;;Primi;Polenta;True" }, File.ReadAllLines("SoloBottoniTabella.csv"));
        }

        [Fact]
        public void OrdineDiStampaSpostaESalva()
        {
            File.WriteAllLines("Portata.csv", new[] { "2;Secondi", "1;Primi", "3;Bevande", "" });
            File.WriteAllLines("OrdineDiStampa.csv", new[] { "3;Bevande" });
            Form1 f = new Form1();
            Dialogo<OrdineDiStampa>(() => Clicca(f, "ordineDiStampaToolStripMenuItem"), o =>
            {
                // Bevande, the only saved entry, leads the list; moving the third row up one place
                // must give the order asserted below.
                Campo<ListBox>(o, "listBox_Portate").SelectedIndex = 2;
                Clicca(o, "button_Su");
                Clicca(o, "button_Salva");
            });
            Assert.Equal(new[] { "3;Bevande", "2;Secondi", "1;Primi" }, File.ReadAllLines("OrdineDiStampa.csv"));
        }

        [Fact]
        public void ScontiAggiuntoESalvato()
        {
            Form1 f = new Form1();
            Dialogo<ParametriSconti>(() => Clicca(f, "scontiToolStripMenuItem"), s =>
            {
                Campo<TextBox>(s, "textBox_Portata").Text = "1";
                Campo<TextBox>(s, "textBox_Indice").Text = "3";
                Campo<TextBox>(s, "textBox_Percentuale").Text = "10";
                Clicca(s, "button_Nuovo");
                // A non-numeric percentage must be refused with a window, so Sconti.csv ends with
                // just the one line added before.
                Campo<TextBox>(s, "textBox_Percentuale").Text = "dieci";
                Rifiutato(s, "button_Nuovo");
                Clicca(s, "button_Salva");
            });
            Assert.Equal(new[] { "1;3;10" }, File.ReadAllLines("Sconti.csv"));
        }
    }
}
