/*
 * Drives real forms to check the EliminaCode dialog on the customer copy, the GF.pos file written
 * from Comandi, PiantinaFesta with and without its image, charts in unusual settings and the
 * Versione dialog. Dialogo takes the action that opens a dialog and the steps to run inside it.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BRIRETO.Tests
{
    public class AltriTest : Prova
    {
        [Fact]
        public void ScriviEliminaCodeSullaCopiaCliente()
        {
            Form1 f = new Form1();
            f.Show();
            PictureBox coda = Campo<PictureBox>(f.CLIENTE, "pictureBox_EliminaCoda");
            Image prova = null;
            Dialogo<EliminaCode>(() => Clicca(f, "scriviEliminaCodeToolStripMenuItem"), e =>
            {
                // Image of the customer copy's picture box before anything is entered, kept to
                // compare at the end.
                prova = coda.Image;
                f.CLIENTE.Nome = "Rossi";
                Clicca(e, "button_Visualizza");
                // A name alone does not turn EliminaCode on; the code typed next does.
                Assert.False(f.CLIENTE.EliminaCode);
                Campo<TextBox>(e, "textBox_Codice").Text = "B12";
                Clicca(e, "button_Visualizza");
                Clicca(e, "button_Chiudi");
            });
            Assert.True(f.CLIENTE.EliminaCode);
            Assert.NotNull(prova);
            Assert.NotSame(prova, coda.Image);
        }

        [Fact]
        public void ImpostaMonitorsScriveGFpos()
        {
            Form1 f = new Form1();
            Dialogo<Comandi>(() => Clicca(f, "impostaFullscreenToolStripMenuItem"), m => Clicca(m, "button_Salva"));
            Rectangle a = Screen.AllScreens.First().WorkingArea, c = Screen.AllScreens.Last().WorkingArea;
            // Expected file: X, Y, width and height of the first screen's working area, then of
            // the last; on a single screen both groups match.
            Assert.Equal(new[] { a.X, a.Y, a.Width, a.Height, c.X, c.Y, c.Width, c.Height }.Select(n => n.ToString()), File.ReadAllLines("GF.pos"));
            Form1 g = new Form1();
            // A new Form1 reads the file back: main window on the first screen, customer copy on
            // the last.
            Assert.Equal(a, g.Bounds);
            Assert.Equal(c, g.CLIENTE.Bounds);
        }

        [Fact]
        public void PiantinaFestaConESenzaFile()
        {
            Form1 f = new Form1();
            Clicca(f, "piantinaFestaToolStripMenuItem");
            PiantinaFesta senza = Application.OpenForms.OfType<PiantinaFesta>().Single();
            Assert.True(Campo<Label>(senza, "label_Mancante").Visible);
            // Closed first, since the next lookup expects exactly one PiantinaFesta open.
            senza.Close();
            // A 40 by 30 image saved under the expected name, so the reopened window must show it
            // at that size.
            using (Bitmap b = new Bitmap(40, 30)) b.Save("PiantinaFesta.jpg", System.Drawing.Imaging.ImageFormat.Jpeg);
            Clicca(f, "piantinaFestaToolStripMenuItem");
            PiantinaFesta con = Application.OpenForms.OfType<PiantinaFesta>().Single();
            Assert.Equal(new Size(40, 30), Campo<PictureBox>(con, "pictureBox_Piantina").Image.Size);
            Assert.False(Campo<Label>(con, "label_Mancante").Visible);
        }

        [Fact]
        public void GraficiSenzaOmbraEPiccoli()
        {
            // Barre: legenda sotto con la sua ombra, senza l'ombra del grafico.
            Barre b = new Barre { ombra = false, legendaAllineata = false };
            b.addColonna(5, "a", "b", Color.Red);
            b.visualizzaGrafico();
            // Linee: un controllo piu' piccolo del margine.
            UserControl1 u = new UserControl1 { Size = new Size(3, 3) };
            // Passes as long as drawing at 3 by 3 pixels does not throw.
            u.visualizzaGrafico();
        }

        [Fact]
        public void VersioneMostraLaRelease()
        {
            Form1 f = new Form1();
            Dialogo<Versione>(() => Clicca(f, "versioneProgrammaToolStripMenuItem"), v =>
            {
                Assert.Contains(f.Release, Campo<Label>(v, "label_Versione").Text);
                Clicca(v, "button_OK");
            });
        }
    }
}
