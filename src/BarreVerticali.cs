/*
 * Renders a vertical bar chart into a fixed 1920x1080 bitmap and shows it stretched in the docked
 * picture box. Callers add bars with AggiungiColonna, then call Visualizza, which rebuilds the
 * whole image from the Colonne list. Visualizza draws a legend panel on the left, a 20-band scale
 * sized to the largest value, one bar per column, and each description rotated 45 degrees under
 * its bar via testoSottoColonne.
 */
namespace BRIRETO
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;

    public partial class BarreVerticali : UserControl
    {
        /// <summary>
        /// Extra horizontal gap between the legend panel and the plot area; the scale labels are
        /// right-aligned inside it.
        /// </summary>
        public float X_OFF = 100;
        public List<COLONNA> Colonne = new List<COLONNA>();
        public Bitmap bm;

        public BarreVerticali()
        {
            this.InitializeComponent();
        }

        public void AggiungiColonna(int valore, string descrizione, string leggenda, Color colore)
        {
            COLONNA c = new COLONNA();
            c.Valore = valore;
            c.Descrizione = descrizione;
            c.Leggenda = leggenda;
            c.Colore = colore;
            Colonne.Add(c);

        }

        /// <summary>
        /// Requires at least one column, since the last column's description is measured and the
        /// plot width is divided by the column count.
        /// </summary>
        public void Visualizza()
        {
            int i, max = 0;
            float W, W2, H, H2, Hmax, XPos, YPos;// Talezza Tacche differenze valori
            float Htitolo, largLegenda, WidthLaterale; // Altezza riga titolo leggenda colonne altezza "DI X" colonno spazio colonne
            Font f = new Font("courier new", 18, FontStyle.Bold, GraphicsUnit.Pixel);
            Font f2 = new Font("courier new", 18, FontStyle.Bold, GraphicsUnit.Pixel);
            Font f3 = new Font("Arial", 18, FontStyle.Regular, GraphicsUnit.Pixel);

            SizeF M;

            bm = new Bitmap(1920, 1080);
            Graphics g1 = Graphics.FromImage(bm);
            g1.FillRectangle(new SolidBrush(Color.White), 0, 0, 1919, 1079);

            // Trova larghezza leggenda
            largLegenda = -1;
            Htitolo = 0;
            for (i = 0; i < Colonne.Count; i++)
            {
                M = g1.MeasureString(Colonne[i].Leggenda, f);
                if (largLegenda < M.Width)
                    largLegenda = M.Width;
                if (Htitolo < M.Height)
                    Htitolo = M.Height;
            }
            largLegenda += 10;

            // Crea la griglia
            Bitmap bmT = new Bitmap(4, 4);
            Graphics gg = Graphics.FromImage(bmT);
            Pen p = new Pen(Color.Gray);
            gg.DrawLine(p, 0, 0, 3, 3);
            gg.DrawLine(p, 0, 2, 1, 3);
            gg.DrawLine(p, 2, 0, 3, 1);
            using (TextureBrush tb = new TextureBrush(bmT))
                g1.FillRectangle(tb, 15, 15, largLegenda + Htitolo * 2, 1080 - 21);
            gg.Dispose();
            bmT.Dispose();

            // Disegno i colori della leggenda piu' il riquadro che delimita la leggenda
            g1.FillRectangle(new SolidBrush(Color.DarkBlue), 5, 5, largLegenda + Htitolo * 2, 1080 - 21);
            g1.DrawRectangle(new Pen(Color.Black), 5, 5, largLegenda + Htitolo * 2, 1080 - 21);

            for (i = 0; i < Colonne.Count; i++)
            {
                g1.FillRectangle(new SolidBrush(Colonne[i].Colore), 10, 10 + i * (Htitolo + 2), Htitolo * 2 - 5, Htitolo);
                g1.DrawRectangle(new Pen(Color.Black), 10, 10 + i * (Htitolo + 2), Htitolo * 2 - 5, Htitolo);
                g1.DrawString(Colonne[i].Leggenda, f, new SolidBrush(Color.White), 10 + Htitolo * 2, 10 + i * (Htitolo + 2));
            }

            // Trova Max
            for (i = 0; i < Colonne.Count; i++)
            {
                if (max < Colonne[i].Valore)
                    max = Colonne[i].Valore;
            }
            // The scale top is never below 20, so small values don't fill the whole height.
            if (max < 20) max = 20;

            // Dimensione descrizione dei valori
            WidthLaterale = g1.MeasureString(Colonne[Colonne.Count - 1].Descrizione, f3).Width;
            // Text of width w rotated 45 degrees spans w/sqrt(2) horizontally; the last label
            // extends past the plot's right edge by this much, so that width is reserved.
            WidthLaterale = (float)Math.Sqrt(WidthLaterale * WidthLaterale / 2.0);
            Hmax = 0;
            for (i = 0; i < Colonne.Count; i++)
            {
                // The extra "O" adds a character of margin; the tallest rotated label sets Hmax,
                // the space kept below the plot bottom H2.
                M = g1.MeasureString(Colonne[i].Descrizione + "O", f3);
                H = (float)Math.Sqrt(M.Width * M.Width / 2.0); // 45 Gradi Vuol dire sqrt(2)/2
                if (H > Hmax) Hmax = H;
            }
            YPos = Htitolo + 5;
            XPos = largLegenda + Htitolo * 2;
            H2 = 1079 - Hmax;
            W2 = 1920 - (XPos + 2 + X_OFF + WidthLaterale);
            W = (W2 - 5) / Colonne.Count;

            H = (H2 - (0 + (YPos))) / 20;
            for (i = 0; i < 20; i++)
            {
                if ((i & 1) == 0)
                    g1.FillRectangle(new SolidBrush(Color.Gainsboro), X_OFF + XPos, (H2 - ((i + 1) * H)), W2, H);
                else
                    g1.FillRectangle(new SolidBrush(Color.WhiteSmoke), X_OFF + XPos, (H2 - ((i + 1) * H)), W2, H);

                // Integer division: with max = 50, band 0 is labeled 50*1/20 = 2 and band 19 is
                // labeled 50.
                string stringa = (max * (i + 1) / 20).ToString("N0");
                M = g1.MeasureString(stringa, f2);
                g1.DrawString(stringa, f2, new SolidBrush(Color.Black),
                              X_OFF + XPos - (M.Width + 0), (H2 - ((i + 1) * H)));
            }
            g1.DrawLine(new Pen(Color.Black), X_OFF + XPos, (0 + YPos), X_OFF + XPos, H2);

            for (i = 0; i < Colonne.Count; i++)
            {

                // Height scales linearly, so a value equal to max reaches YPos, the plot top.
                H = (H2 - YPos) / max * Colonne[i].Valore;
                float X, Y;

                X = X_OFF + XPos + i * W;
                Y = 0 + (H2 - H);
                g1.FillRectangle(new SolidBrush(Colonne[i].Colore), X, Y, W, H);
                g1.DrawRectangle(new Pen(Color.Black), X, Y, W, H);

                Bitmap bmDescrizione = testoSottoColonne(Colonne[i].Descrizione, f3);
                g1.DrawImage(bmDescrizione, X, H2);
                bmDescrizione.Dispose();
            }

            g1.Dispose();
            f.Dispose();
            f2.Dispose();
            f3.Dispose();
            // The previous picture is released once the new one is shown.
            Image vecchia = this.pictureBox1.Image;
            this.pictureBox1.Image = bm;
            if (vecchia != null) vecchia.Dispose();
        }

        /// <summary>
        /// Returns a new 500x500 bitmap with the text drawn at 45 degrees; the caller owns and
        /// disposes it.
        /// </summary>
        private Bitmap testoSottoColonne(string t, Font f)
        {
            Bitmap bm1 = new Bitmap(500, 500);
            Graphics g = Graphics.FromImage(bm1);
            g.RotateTransform(45, MatrixOrder.Prepend);
            g.TranslateTransform(20, -20);
            g.DrawString(t, f, new SolidBrush(Color.Black), 0, 0);
            g.Dispose();

            return bm1;
        }
    }

    /// <summary>
    /// Defaults are zero, green and empty strings.
    /// </summary>
    public class COLONNA
    {
        public int Valore { get; set; }
        public Color Colore { get; set; }
        public string Descrizione { get; set; }
        public string Leggenda { get; set; }
        public COLONNA()
        {
            Valore = 0;
            Colore = Color.Green;
            Descrizione = "";
            Leggenda = "";
        }
    }
}
