using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BRIRETO.Tests
{
    /// <summary>
    /// Base dei test: ognuno lavora in una cartella temporanea nuova, che diventa la cartella
    /// corrente del programma.
    /// </summary>
    public abstract class Prova : IDisposable
    {
        protected readonly string Cartella;
        private readonly string vecchia;

        protected Prova()
        {
            vecchia = Directory.GetCurrentDirectory();
            Cartella = Path.Combine(Path.GetTempPath(), "gf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Cartella);
            Directory.SetCurrentDirectory(Cartella);
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Directory.SetCurrentDirectory(vecchia);
            try { Directory.Delete(Cartella, true); } catch { }
        }

        protected static string D(double d) { return d.ToString(); }

        /// <summary>Scrive un ticket: intestazione giorno;nome;tavolo;ticket e le righe date.</summary>
        protected static void Ticket(string cartella, string ticket, string giorno, string nome, string tavolo, params string[] righe)
        {
            Directory.CreateDirectory(cartella);
            File.WriteAllLines(Path.Combine(cartella, ticket + ".tk"), new[] { giorno + ";" + nome + ";" + tavolo + ";" + ticket }.Concat(righe));
        }

        /// <summary>Utilita' > Ricalcola Totale, scegliendo la cartella del giorno data.</summary>
        protected static void RicalcolaTotale(Form1 f, string giorno)
        {
            Dialogo<Form>(() => Clicca(f, "ricalcolaTotaleToolStripMenuItem"), d =>
            {
                Campo<FolderBrowserDialog>(f, "folderBrowserDialogGiorno").SelectedPath = giorno;
                d.AcceptButton.PerformClick();
            });
        }

        protected static T Campo<T>(object o, string nome)
        {
            return (T)o.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Clicca la voce di menu (o il bottone) privata di nome dato.</summary>
        protected static void Clicca(object o, string nome)
        {
            object c = Campo<object>(o, nome);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick(); else ((Button)c).PerformClick();
        }

        /// <summary>
        /// Esegue apri, che mostra una finestra modale di tipo T, e intanto agisce su di essa con
        /// azione; azione deve chiuderla. Un errore dentro azione chiude la finestra e fa fallire il test.
        /// </summary>
        protected static void Dialogo<T>(Action apri, Action<T> azione) where T : Form
        {
            Exception errore = null;
            bool fatto = false;
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                T d = Application.OpenForms.OfType<T>().LastOrDefault(x => x.Visible);
                if (d == null || fatto) return;
                fatto = true;
                t.Stop();
                try { azione(d); }
                catch (Exception ex) { errore = ex; d.Close(); }
            };
            t.Start();
            apri();
            t.Stop();
            if (errore != null) throw new Exception("dentro il dialogo", errore);
            Assert.True(fatto, "il dialogo " + typeof(T).Name + " non si e' aperto");
        }
    }
}
