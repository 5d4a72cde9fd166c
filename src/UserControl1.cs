/*
 * Draws a line chart of stored values into a bitmap that the docked picture box shows. Callers
 * clear the list with pulisci, add values with punto, and visualizzaGrafico rebuilds the chart;
 * the control's Paint handler calls it, so setting a colour property, which invalidates the
 * control, also redraws. Each redraw scales the curve so the largest X and Y fill the axes. In the
 * designer, sample values replace the list before drawing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BRIRETO
{
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Points in data units: Y is the value, and X is either the position passed in or the
        /// insertion index.
        /// </summary>
        List<PointF> Punti = new List<PointF>();
        /// <summary>
        /// Holds the most recently drawn bitmap, which is disposed when the next redraw replaces
        /// it, so a reference kept by a caller stops being usable then.
        /// </summary>
        public Bitmap bm;

        Graphics og;
        /// <summary>
        /// X and Y are the pixel origin of the axes, and XL and YL are their lengths;
        /// visualizzaGrafico sets a 10% margin and an 80% length, so a width of 200 gives X 20 and
        /// XL 160.
        /// </summary>
        float X;
        float XL;
        float Y;
        float YL;
        float larghezza = 200;
        float altezza = 200;
        int dimensioneFont = 9;
        FontStyle stilefont1 = FontStyle.Regular;
        Color coloreFondoDisegno = Color.LemonChiffon;
        Color coloreBordoDisegno = Color.Green;
        Color coloreAssiCartesiani = Color.Black;

        public UserControl1()
        {
            InitializeComponent();
        }
        [DefaultValue(typeof(Color), "LemonChiffon"), Category("_Peldator"), Description("Colore del fondo")]
        public Color coloreFondo
        {
            get { return coloreFondoDisegno; }
            set { coloreFondoDisegno = value; Invalidate(); }
        }
        [DefaultValue(typeof(Color), "Green"), Category("_Peldator"), Description("Colore del bordo")]
        public Color coloreBordo
        {
            get { return coloreBordoDisegno; }
            set { coloreBordoDisegno = value; Invalidate(); }
        }
        [DefaultValue(typeof(Color), "Black"), Category("_Peldator"), Description("Colore degli assi cartesiani")]
        public Color coloreAssi
        {
            get { return coloreAssiCartesiani; }
            set { coloreAssiCartesiani = value; Invalidate(); }
        }

        private void Linee_Paint(object sender, PaintEventArgs e)
        {
            // In the designer the list is replaced by six sample values at X 0 to 5, so the
            // control shows a curve.
            if (DesignMode)
            {
                pulisci();
                punto(20);
                punto(30);
                punto(40);
                punto(60);
                punto(99);
                punto(10);
            }
            visualizzaGrafico();
        }

        public void pulisci() { Punti.Clear(); }
        /// <summary>
        /// The value comes before the X position, the reverse of the PointF order.
        /// </summary>
        public void punto(int valore, int x)
        {
            PointF P = new PointF(x, valore);
            Punti.Add(P);
        }
        public void punto(int valore)
        {
            // X is the count before adding, so values added with this overload after pulisci get X
            // 0, 1, 2 and so on.
            PointF P = new PointF(Punti.Count, valore);
            Punti.Add(P);
        }
        public void visualizzaGrafico()
        {
            int i;
            float asseY, YMax, XMax;
            float startX, startY, endX, endY, tratto, yMaxVisibile;
            PointF P = new PointF();

            // The image is 4 pixels smaller than the picture box, but at least 1 pixel, and a new
            // bitmap is made on every redraw so it follows the current size.
            altezza = Math.Max(1, pictureBox1.Height - 4);
            larghezza = Math.Max(1, pictureBox1.Width - 4);
            bm = new Bitmap((int)larghezza, (int)altezza);
            og = Graphics.FromImage(bm);
            Font f = new Font("courier new", dimensioneFont, stilefont1, GraphicsUnit.Pixel);

            og.FillRectangle(new SolidBrush(coloreFondoDisegno), 0, 0, larghezza - 1, altezza - 1);
            og.DrawRectangle(new Pen(coloreBordoDisegno), 0, 0, larghezza - 1, altezza - 1);

            //ricerca delle coordinate massime dei punti per tascarature
            XMax = 0;
            YMax = 0;
            // The maxima start at 0, so negative coordinates never set the scale.
            for (i = 0; i < Punti.Count; i++)
            {
                P = Punti[i];
                if (P.X >= XMax) XMax = P.X;
                if (P.Y >= YMax) YMax = P.Y;
            }
            // With no value above zero the scale is taken as 1, so the curve is not divided by 0.
            if (YMax == 0) YMax = 1;

            // impostazione degli assi
            X = larghezza / 10;
            XL = larghezza / 10 * 8;
            Y = altezza - altezza / 10;
            YL = altezza / 10 * 8;
            og.DrawLine(new Pen(coloreAssiCartesiani), X, Y, X, Y - YL); //asse y

            og.DrawLine(new Pen(coloreAssiCartesiani), X, Y, X + XL, Y);  //asse x 

            //ciclo di calcolo per la tascatura della Y
            yMaxVisibile = YMax;
            // Halving the visible maximum doubles the grid spacing until it reaches 10 pixels; for
            // example, YL 120 and YMax 99 give spacings of 1.2, 2.4, 4.8, 9.7 and then 19.4. The
            // loop stops after at most 12 halvings.
            for (i = 0; ; i++)
            {
                tratto = YL / yMaxVisibile;
                if (tratto < 10) yMaxVisibile = yMaxVisibile / 2; else break;
                if (i > 10) break;
            }
            // Each grid line gets a 10-pixel tick to the left of the Y axis and runs the full
            // length of the X axis.
            for (asseY = 0; asseY < YL; asseY += tratto)
            {
                og.DrawLine(new Pen(coloreAssiCartesiani), X - 10, Y - asseY, X, Y - asseY);
                og.DrawLine(new Pen(coloreAssiCartesiani), X, Y - asseY, X + XL, Y - asseY);
            }

            //traccia curva
            for (i = 0; i < Punti.Count - 1; i++)
            {
                P = Punti[i];
                // A value equal to YMax lands at the top of the Y axis; pixel Y grows downward,
                // which is why the offset is subtracted from Y.
                startY = YL * P.Y / YMax;
                startX = XL * P.X / XMax;
                P = Punti[i + 1];
                endY = YL * P.Y / YMax;
                endX = XL * P.X / XMax;

                og.DrawLine(new Pen(Color.Red), X + startX, Y - startY, X + endX, Y - endY);
            }
            // The previous bitmap is released once the new one is shown.
            Image vecchia = pictureBox1.Image;
            pictureBox1.Image = bm;
            if (vecchia != null) vecchia.Dispose();
            og.Dispose();
            f.Dispose();
        }
    }
}
