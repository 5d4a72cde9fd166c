/*
 * Draws a bar chart as a bitmap inside a WinForms user control, with a value scale on the left, a
 * legend and optional captions. Callers add bars one per addColonna call into parallel arrays, and
 * clearGrafico resets the count. Every property setter calls Invalidate, and the Paint handler
 * calls visualizzaGrafico. That method sizes the layout from percentages of the control, derives
 * the scale top from the data, and paints the striped background and scale. It then calls colonna
 * once per bar and draws the legend either inside the chart bitmap or into a second bitmap shown
 * in the lower picture box.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Windows.Forms;
namespace BRIRETO
{
	/// <summary> 
	/// Summary description for Barre.
	/// </summary>
	public class Barre : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Chart image built by each visualizzaGrafico call and handed to pictureBox1; a new Bitmap
        /// replaces the previous one every time.
        /// </summary>
        public Bitmap bm;
       
        /// <summary>
        /// Graphics on bm, created at the start of visualizzaGrafico and disposed at its end;
        /// colonna draws through it, so colonna only works while visualizzaGrafico runs.
        /// </summary>
        private System.Drawing.Graphics og ;

        
		/// <summary>
		/// Count of bars added so far, kept as float because it enters the position arithmetic
		/// directly; it is cast to int wherever it indexes the arrays.
		/// </summary>
		float numeroColonne = 0;
		/// <summary>
		/// Top of the value scale, set by visualizzaGrafico before the bars are drawn; colonna
		/// divides by it to scale bar heights, and after that step it is at least 20.
		/// </summary>
		float valoreMassimo = 0;


		/// <summary>
		/// Plot rectangle in bitmap pixels (origin graficoX, graficoY), recomputed from the
		/// percento_* fields on each draw.
		/// </summary>
		float graficoLarghezza;
        float graficoAltezza;
        float graficoX ;
        float graficoY ;

        // testi
        string testoSotto = "";
        string testoSinistra = "";
        
        // legenda
        float legendaLarghezza;
        /// <summary>
        /// Placement of the right-hand legend; legendaX and legendaY are set only in that layout,
        /// while legendaAltezza is recomputed for whichever legend is drawn.
        /// </summary>
        int legendaX ;
        int legendaY ;
        int legendaAltezza ;
        /// <summary>
        /// Share, in percent, of the control height given to the chart when the legend is drawn
        /// separately below it; pictureBox2 gets the rest.
        /// </summary>
        int percentoGraficoLegenda = 70;
        
        float larghezza = 200;
        float altezza = 200;
        /// <summary>
        /// Layout percentages of the bitmap size: x and y give the plot origin, l and a its width
        /// and height, ll the right-hand legend width.
        /// </summary>
        int percento_x = 10;
        int percento_y = 5;
        int percento_l = 67;
        int percento_a = 80;
        int percento_ll = 19;
        FontStyle stilefont1 = FontStyle.Regular;
        /// <summary>
        /// Font sizes are in pixels, since every Font here is built with GraphicsUnit.Pixel.
        /// </summary>
        Int32 dimensioneFont = 13;
        FontStyle stilefont2 = FontStyle.Bold;
        Int32 dimensioneFont2 = 25;
        FontStyle stilefont3 = FontStyle.Bold;
        Int32 dimensioneFont3 = 25;
        FontStyle stilefontL = FontStyle.Regular;
        Int32 dimensioneFontL = 12;
        int numRigheVerticali = 3;
        bool legendaShow = true;
        bool legendaSagomata = false;
       
        bool barre3D = true;
        bool ombreggia = true;
        bool ombreggiaLegenda = true;

        /// <summary>
        /// Parallel arrays indexed by bar number, sharing the fixed capacity of 1000 that
        /// addColonna enforces; only entries below numeroColonne are read.
        /// </summary>
        Color[] aColore = new Color[1000];

        float[] aValore = new float[1000];

        string[] aDescrizione = new string[1000];

        string[] aProdotto = new string[1000];
        /// <summary>
        /// Scales how much each colour channel is reduced towards the bar edges; the outermost
        /// shaded lines lose roughly half this value.
        /// </summary>
        double intensita3D = 120;
		int tipoDiLegenda = 0; // 0 = a destra 1 = verticale
		int legendaColonne = 3;
		bool divisioneVerticaleLegenda = false;
        Color coloreFondoDisegno = Color.White;
        Color coloreBordoColonna = Color.Black;
        Color coloreBordoDisegno = Color.White;
        Color coloreFondo1 = Color.Gainsboro;
        Color coloreFondo2 = Color.LightGray;
        Color coloreValoriNumericieBordo = Color.Black;
        Color coloreFondoLegenda = Color.Gainsboro;
        Color coloreBordoLegenda = Color.Black;
        Color coloreLineeVerticali = Color.WhiteSmoke;
        Color coloreTestoSotto = Color.Black;
        Color coloreTestoSinistra = Color.Black;
        Color coloreDelOmbra = Color.Brown;

        /// <summary>
        /// 4x4 hatch tile and its Graphics, used through a TextureBrush for the chart and legend
        /// shadows; rebuilt on every draw when either shadow is on.
        /// </summary>
        private Bitmap bmOmbra;
        private Graphics ogOmbra;
        /// <summary>
        /// Legend image for the separate-legend layout, rebuilt on each draw and assigned to
        /// pictureBox2.
        /// </summary>
        public Bitmap bmLegenda;

        private Graphics ogLegenda;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pictureBox1 shows the chart bitmap and pictureBox2 the separate legend; both stretch
        /// their image to fit.
        /// </summary>
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;

		public Barre()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			numeroColonne = 0;
			tipoDiLegenda = 0;
		}

		/// <summary>
		/// Draws bar number colonna into og using the layout and valoreMassimo that
		/// visualizzaGrafico has just set, then writes the bar's product text vertically under the
		/// axis.
		/// </summary>
		private void colonna(int colonna)
		{
			
			float altezzaColonna;
			float x =0;
			float y =0;
			float largCol;

            // calcolo X
            x = graficoLarghezza / (numeroColonne + 1) * colonna;
            // Bars sit in numeroColonne+1 equal slots, each bar one slot wide, shifted by half of
            // graficoLarghezza/numeroColonne. With graficoLarghezza 400 and 4 bars the slot is 80,
            // bar 0 starts at 50 and bar 3 at 290, ending at 370 inside the plot.
            x += graficoLarghezza / (numeroColonne * 2);
            // calcolo Y
            y = 0;
            largCol = (graficoLarghezza / (numeroColonne+1));
			// Height is proportional to the value: with graficoAltezza 200, value 50 and
			// valoreMassimo 100 the bar is 100 pixels tall, its top at graficoY+100-1 so the base
			// rests on the plot bottom.
			altezzaColonna = (graficoAltezza * aValore[colonna])/valoreMassimo;


			int e,f,g,h,i,j,k,l,m,n,o;
			double c, ff;
		
			// A vertical guide line is drawn after every numRigheVerticali-th bar, counting from
			// bar 0, but never after the last bar. Integer division makes the test true only for
			// multiples; with numRigheVerticali 0 no guide line is drawn.
			if (numRigheVerticali != 0 && (colonna/numRigheVerticali*numRigheVerticali) ==colonna)
				if (colonna != numeroColonne-1)
					og.DrawLine(new Pen(coloreLineeVerticali), x+graficoX + largCol , graficoY+1, 
					x+graficoX + largCol , graficoY+graficoAltezza-1);
            // Flat bar: one filled rectangle outlined in coloreBordoColonna.
            if (barre3D==false)
            {
                og.FillRectangle(new SolidBrush(aColore[colonna]),
                x + graficoX, y + graficoY + (graficoAltezza - altezzaColonna) - 1,
                largCol, altezzaColonna);
				
				og.DrawRectangle(new Pen(coloreBordoColonna),x + graficoX, y + graficoY + (graficoAltezza - altezzaColonna) - 1,
                    largCol, altezzaColonna);
            }
            else
            {
              
                // 3D bar: integer copies of the rectangle (l and m left and top, n width, o
                // height) and the base colour channels f, g and h.
                l = (int)(x + graficoX);
                m = (int)(y + graficoY + (graficoAltezza - altezzaColonna) - 1);
                n = (int)(largCol);
                o = (int)altezzaColonna+1;
				f = aColore[colonna].R;
				g = aColore[colonna].G;
				h = aColore[colonna].B;
				c = 0;

				// The shading walks e from the centre n/2 out to 1, drawing a mirrored pair of
				// vertical lines at each step, while c grows by 1/n per step from 0. For n 80
				// there are 40 steps and c ends at 0.4875. With intensita3D 120 the outermost pair
				// is darkened by 58, so the bar is brightest in the middle.
				ff = (double)2/n/2;
				e = n/2;
			
				while(e > 0)
				{
					// Each channel is clamped to 0..255 because Color.FromArgb rejects values
					// outside that range; a negative intensita3D would push channels upward.
					i = f - (int)(c*intensita3D);
					if (i<0)
						i=0;
					if (i>255)
						i = 255;

					j = g - (int)(c*intensita3D);
					if (j<0)
						j=0;
					if (j>255)
						j = 255;
					k = h - (int)(c*intensita3D);
					if (k<0)
						k=0;
					if (k>255)
						k = 255;
					og.DrawLine(new Pen(System.Drawing.Color.FromArgb(i,j,k)),1+l+e,m,1+l+e,m+o);
					og.DrawLine(new Pen(System.Drawing.Color.FromArgb(i,j,k)),1+l+n-e,m,1+l+n-e,m+o);
					c+=ff;
					e--;
				}
				// The outline is drawn last and covers the outermost columns at 1+l and 1+l+n,
				// which the shading loop never reaches because e stops at 1.
				og.DrawRectangle(new Pen(coloreBordoColonna),1+l,m,n,o);
            }
			// The product text goes one character per line, starting 5 pixels under the plot,
			// centred on the bar using the font's point size as a rough glyph width.
			Font f1 = new Font("courier new",dimensioneFont,stilefont1,GraphicsUnit.Pixel);
			for (f = 0;f < aProdotto[colonna].Length; f++)
			{
				og.DrawString(aProdotto[colonna].Substring(f,1) ,f1,
					new SolidBrush(coloreValoriNumericieBordo),
					x + graficoX + largCol/2 - (f1.SizeInPoints-2)/2 - 1 ,
					graficoY+graficoAltezza + (f1.Height-4)*f + 5);
			}
		}

		/// <summary>
		/// Returns the digit string with a dot between each group of three digits counted from the
		/// right, so "12345" becomes "12.345"; an empty string stays empty.
		/// </summary>
		string mettiIpunti(string s)
		{
			string stampa;
			int i;
			int lunghezza = s.Length;
			
			
			// Left-pads with up to two spaces so the groups of three align from the right. After
			// the second space the loop still takes the same steps and places the same dots, so
			// "1234" padded to "  1234" gives "1.234".
			if (lunghezza - lunghezza / 3 * 3 != 0) // rende i numeri di 3 cifre
			{
				s = " " + s;
				lunghezza = s.Length;
				if (lunghezza - lunghezza / 3 * 3 != 0)
					s = " " + s;
			}
			
			stampa = "";
			for (i = 0; i < lunghezza; i+=3)
			{
				stampa += s.Substring(i,3);
				if (i < lunghezza-3)
					stampa += ".";
			}

			// Trim removes the padding spaces left in the first group.
			return stampa.Trim();
		}
        /// <summary>
        /// elimina tutte le colonne precedenti
        /// (in genere si usa dopo la visualizzaGrafico;)
        /// </summary>
        public void clearGrafico()
        {
            // Only resets the count; old array entries stay until addColonna overwrites them, and
            // the picture changes only on the next draw.
            numeroColonne = 0;
        }
      
        /// <summary>
        /// aggiunge una colonna al grafco, valore(altezza) prodotto (per il colore) descrizione
        /// e colore
        /// </summary>
        public bool addColonna(float valore,string prodotto,string descrizione,Color colore)
        {
            if (descrizione==null)
                descrizione = "";
            if (prodotto==null)
                prodotto = "";
            // Returns false when the bar was stored and true when all 1000 slots are in use, in
            // which case nothing changes. Null texts are stored as empty strings, so later Length
            // reads and DrawString calls always have a string.
            if (numeroColonne < 1000)
            {
                aValore[(int)numeroColonne] = valore; 
                aColore[(int)numeroColonne] = colore;
                aDescrizione[(int)numeroColonne] = descrizione;
                aProdotto[(int)numeroColonne] = prodotto;
                numeroColonne++;
                return false;
            }
            else
                return true;
        }
        /// <summary>
        /// aggiunge una colonna al grafco, valore(altezza) prodotto (per il colore) descrizione
        /// e colore
        /// </summary>
        public bool addColonna(int valore,string prodotto,string descrizione,Color colore)
        {
            // Same behaviour as the float overload for whole values; the int is widened to float
            // when stored.
            if (numeroColonne < 1000)
            {
                if (descrizione==null)
                    descrizione = "";
                if (prodotto==null)
                    prodotto = "";
                aValore[(int)numeroColonne] = valore; 
                aColore[(int)numeroColonne] = colore;
                aDescrizione[(int)numeroColonne] = descrizione;
                aProdotto[(int)numeroColonne] = prodotto;
                numeroColonne++;
                return false;
            }
            else
                return true;
        }
    
		/// <summary>
		/// Rebuilds the whole chart in layers: sizes, background, shadow, banded scale, bars,
		/// legend and captions, each later layer painting over the earlier ones. It ends by
		/// swapping the new bitmaps into the picture boxes.
		/// </summary>
		public void visualizzaGrafico()
		{
			int i,j,j1,k,x,y,l,m,n;
			string s1 = "";
			int ombra = 7;

			// Right-hand legend: the chart bitmap covers the whole control and the second picture
			// box is hidden.
			if (tipoDiLegenda == 0)
			{
				pictureBox2.Visible = false;
				pictureBox1.Dock = DockStyle.Fill;
				altezza = this.Height;
				larghezza = this.Width;
			}
			else
			{
				
				// Separate legend: with Height 336 and 70 percent, integer arithmetic gives the
				// chart 235 pixels and pictureBox2 the remaining 101, placed right under it.
				altezza = this.Height*percentoGraficoLegenda/100;
				larghezza = this.Width;
				pictureBox2.Visible = true;
				pictureBox1.Dock = DockStyle.None;
				pictureBox1.Height = this.Height*percentoGraficoLegenda/100;
				pictureBox2.Height = this.Height - this.Height*percentoGraficoLegenda/100;
				pictureBox2.Location = new Point (0,pictureBox1.Height);
			}
			
			bm = new Bitmap ((int)larghezza,(int)altezza);
			og = Graphics.FromImage(bm);

			Font f1 = new Font("courier new",dimensioneFont,stilefont1,GraphicsUnit.Pixel);
			
			// la x dove inizia il grafico
			i = (int)(larghezza/100*percento_x);
			// Percentages are applied in float and then truncated: for a 637 x 336 control the
			// plot starts at 63, 16 and is 426 x 268.
			graficoX = i;

			// la y dove inizia il grafico
			i = (int)(altezza/100*percento_y);
			graficoY = i;
			// larghezza grafico
			i = (int)(larghezza/100*percento_l);
			graficoLarghezza =  i;
			// altezza grafico
			i = (int)(altezza/100*percento_a);
			graficoAltezza = i;
			if (tipoDiLegenda == 0)
			{
				// larghezza legenda
				i = (int)(larghezza/100*percento_ll);
				legendaLarghezza = i;
				// The right legend is pinned 13 pixels from the right edge; at width 637 it is
				// (int)(6.37*19) = 121 wide and starts at 503.
				legendaX = (int)larghezza - (int)legendaLarghezza - 13;
				legendaY = (int)graficoY;
			}
			// Height of each background band: one and a half lines of the scale font.
			j = f1.Height* 3/2;



			// disegna sfondo grafico e bordo
            og.FillRectangle(new SolidBrush(coloreFondoDisegno),0,0,
                larghezza - 1, altezza -1 );
			og.DrawRectangle(new Pen(coloreBordoDisegno),0,0,larghezza -1,altezza -1 );
			// come prima cosa determino il valore massimo e lo arrotondo
			valoreMassimo = 0;
			// The scale top is the largest value plus a tenth, truncated, with a floor of 20; if
			// no value is above zero it stays 0 until that floor applies. A largest value of 123
			// gives 135.
			for (i = 0; i < numeroColonne;i++)
				if (aValore[i] >= valoreMassimo)
					valoreMassimo = aValore[i];
			valoreMassimo += valoreMassimo/10;

			// arrotondo
			i = (int)valoreMassimo;
            valoreMassimo = i;
			if (valoreMassimo < 20)
				valoreMassimo = 20;

			// The 4x4 tile of diagonal strokes in coloreDelOmbra is repeated by a TextureBrush to
			// give a hatched shadow, offset by 'ombra' pixels. The legend shadows below reuse this
			// same tile, so it is made whenever either shadow is on.
			if (ombreggia || ombreggiaLegenda)
			{
				//#1 disegna SFUMATURA
				bmOmbra = new Bitmap (4,4);
				ogOmbra = Graphics.FromImage(bmOmbra);
				Pen penOmbra =  new Pen (coloreDelOmbra);
				ogOmbra.DrawLine(penOmbra,0,0,3,3);
				ogOmbra.DrawLine(penOmbra,0,2,1,3);
				ogOmbra.DrawLine(penOmbra,2,0,3,1);
				if (ombreggia)
					og.FillRectangle(new TextureBrush (bmOmbra),graficoX+ombra,graficoY+ombra,graficoLarghezza,graficoAltezza);
			}
			// disegna front del grafico
			i = 0;
			// Bands are stacked from the plot bottom upward, alternating coloreFondo1 and
			// coloreFondo2; the top band is clipped to graficoY and ends the loop.
			while(true)
			{
				x = (int)graficoX;
				// y is the lower edge of band i and l its upper edge.
				y = (int)graficoY + (int)(graficoAltezza) - (j*i);
				l = (int)graficoY + (int)(graficoAltezza) - (j*(i+1));
				if (l <= graficoY)
					l = (int)graficoY;
				if ((i & 1)==0)
				{
					og.FillRectangle(new SolidBrush(coloreFondo1),x,l,
					 graficoLarghezza, y-l);
				}
				else
				{
					og.FillRectangle(new SolidBrush(coloreFondo2),x,l,
					   graficoLarghezza, y-l);
				}
				// Scale value at the band's lower edge, by proportion: with graficoAltezza 268,
				// bands 22 high and valoreMassimo 55, band 1 gives (int)(55*22/268) = 4. Band 0 is
				// labelled 0, and the top edge of the plot gets no label.
				j1 = (int)(valoreMassimo*(graficoAltezza - (y-graficoY))/graficoAltezza);
				og.DrawLine(new Pen(coloreValoriNumericieBordo),(int)graficoX-5,y,
					(int)graficoX,y);
				s1 = j1.ToString();
				s1 = mettiIpunti(s1);
                // Digits are drawn one at a time from the last leftwards, so the label ends 10
                // pixels left of the plot, each glyph stepping by the font point size minus 2.
                for (k = s1.Length - 1; k >= 0; k--)
                {
                    og.DrawString(s1.Substring(k, 1), f1, new SolidBrush(coloreValoriNumericieBordo),
                      graficoX - 10 -
                            ((f1.SizeInPoints - 2) *
                            (s1.Length - k)), y - (f1.Height >> 1) - 1);
                }
				// Leaves once the band that reaches the plot top has been painted.
				if (l == graficoY)
				{
					l = (int)graficoY;
					break;
				}
				i++;
			}

			// The frame is drawn before the bars, so bars drawn next cover it wherever they
			// overlap.
			og.DrawRectangle(new Pen(coloreValoriNumericieBordo),graficoX,graficoY,graficoLarghezza,graficoAltezza);




			// disegna le colonne
			for (i = 0; i < numeroColonne; i++)
			{
				// Each call paints one bar over the bands and scale already in the bitmap.
				colonna(i);
			}
			// legenda
			if (legendaShow)
			{
				Font f2 = new Font("courier new",dimensioneFontL,stilefontL,GraphicsUnit.Pixel);
				if (tipoDiLegenda == 0)
				{
					// Right legend height: one row per bar plus two spare rows, each row the
					// legend font height minus 2.
					legendaAltezza = (int)((numeroColonne+2)*(f2.Height-2)) ;

					// disegna la legenda
					if (legendaSagomata) // legenda irregolare
					{
						// This legend shadow follows ombreggia, the chart shadow flag, as the
						// plain legend below does; bmOmbra was built whenever that flag is set.
						if (ombreggia)
						{
							GraphicsPath gp1;   // ombra (percorso dell'ombra)
							gp1 = new GraphicsPath();
							gp1.FillMode = FillMode.Winding;
							gp1.AddLine(legendaX+ombra,legendaY+(f2.Height-2)+ombra,
								legendaX+legendaLarghezza/5+ombra,legendaY+ombra);
							gp1.AddLine(legendaX+legendaLarghezza+ombra,legendaY+ombra,
								legendaX+legendaLarghezza+ombra,legendaY+legendaAltezza-(f2.Height-2)+ombra);
							gp1.AddLine(legendaX+legendaLarghezza+ombra,legendaY+legendaAltezza-(f2.Height-2)+ombra,
								legendaX+legendaLarghezza-legendaLarghezza/5+ombra,
								legendaY+legendaAltezza+ombra);
							gp1.AddLine(legendaX+legendaLarghezza-legendaLarghezza/5+ombra,legendaY+legendaAltezza+ombra,
								legendaX+ombra,legendaY+legendaAltezza+ombra);
							gp1.CloseAllFigures();
							og.FillPath(new TextureBrush(bmOmbra),gp1);
						}

						GraphicsPath gp;   // percorso
						gp = new GraphicsPath();
						gp.FillMode = FillMode.Winding;
						// Shaped outline with the top-left and bottom-right corners cut
						// diagonally: from one row down the left side to a fifth of the width
						// along the top, and from one row above the bottom on the right to four
						// fifths along the bottom. The shadow path above is this outline moved by
						// ombra.
						gp.AddLine(legendaX,legendaY+(f2.Height-2),
							legendaX+legendaLarghezza/5,legendaY);
						gp.AddLine(legendaX+legendaLarghezza,legendaY,
							legendaX+legendaLarghezza,legendaY+legendaAltezza-(f2.Height-2));
						gp.AddLine(legendaX+legendaLarghezza,legendaY+legendaAltezza-(f2.Height-2),
							legendaX+legendaLarghezza-legendaLarghezza/5,
							legendaY+legendaAltezza);
						gp.AddLine(legendaX+legendaLarghezza-legendaLarghezza/5,legendaY+legendaAltezza,
							legendaX,legendaY+legendaAltezza);
						gp.CloseAllFigures();
				
						og.FillPath(new SolidBrush(coloreFondoLegenda) ,gp);
						og.DrawPath(new Pen(coloreBordoLegenda),gp);
					}
					else // legenda regolare
					{
						if (ombreggia)
							og.FillRectangle(new TextureBrush(bmOmbra) ,legendaX+ombra,legendaY+ombra,legendaLarghezza,
								legendaAltezza);
						og.FillRectangle(new SolidBrush(coloreFondoLegenda) ,legendaX,legendaY,legendaLarghezza,
							legendaAltezza);
						og.DrawRectangle(new Pen(coloreBordoLegenda),legendaX,legendaY,legendaLarghezza,legendaAltezza);
					}
					// Swatch offset: length of the longest product text times the font point size,
					// a rough width so that all swatches line up.
					m = 0;
					for (i = 0; i < numeroColonne; i++)
						if (aProdotto[i].Length >= m)
							m = aProdotto[i].Length;
					m = m*(int)(f2.SizeInPoints);
					for (i = 0; i < numeroColonne; i++)
					{
						// Row i+1 is used so that the first row stays empty; the shaped legend
						// moves rows 3 pixels further down to clear the cut corner.
						if (legendaSagomata)
							y = legendaY + 3 + (i+1)*(f2.Height-2);
						else
							y = legendaY + (i+1)*(f2.Height-2);
                        og.DrawString(aProdotto[i], f2, new SolidBrush(coloreValoriNumericieBordo), legendaX+3,
                          y);
                        // Each row holds the product text, a 20-pixel colour swatch outlined in
                        // the bar border colour, and then the description 28 pixels right of the
                        // swatch start.
                        og.FillRectangle(new SolidBrush(aColore[i]), legendaX + 5 + m, y + 1, 20, f2.Height - 4);
                        og.DrawRectangle(new Pen(coloreBordoColonna), legendaX + 5 + m, y + 1, 20, f2.Height - 4);
					   og.DrawString(aDescrizione[i], f2, new SolidBrush(coloreValoriNumericieBordo), legendaX+5+m+23+5,
							y );
					}
				}
				if (tipoDiLegenda == 1)
				{
     
					// Separate legend: drawn into its own bitmap sized to pictureBox2, with a
					// 10-pixel margin (m, n) when its shadow is on and none otherwise.
					legendaLarghezza = pictureBox2.Width;
					legendaAltezza = pictureBox2.Height;
                    m = 0;
                    n = 0;
					bmLegenda = new Bitmap((int)legendaLarghezza, (int)legendaAltezza);
					ogLegenda = Graphics.FromImage(bmLegenda);
					if (ombreggiaLegenda)
					{
						m = 10;
						n = 10;
						legendaLarghezza -= 1;
						legendaAltezza -= 1;
						ogLegenda.FillRectangle(new SolidBrush(coloreFondoDisegno),0,0,
							legendaLarghezza,legendaAltezza);
						ogLegenda.DrawRectangle(new Pen(coloreBordoDisegno),0,0,
							legendaLarghezza,legendaAltezza);

						// The box shrinks by 20 to keep the margin on both sides; its shadow is
						// shifted ombra pixels right and 5 pixels down.
						legendaLarghezza -= 20;
						legendaAltezza -= 20;

						ogLegenda.FillRectangle(new TextureBrush(bmOmbra) ,m+ombra,n + 5,legendaLarghezza,
							legendaAltezza);
						ogLegenda.FillRectangle(new SolidBrush(coloreFondoLegenda) ,m,n,legendaLarghezza,
							legendaAltezza);
						ogLegenda.DrawRectangle(new Pen(coloreBordoLegenda),m,n,legendaLarghezza,legendaAltezza);
					}
					else
					{
						legendaLarghezza -= 1;
						legendaAltezza -= 1;
						ogLegenda.FillRectangle(new SolidBrush(coloreFondoLegenda) ,0,0,legendaLarghezza,
							legendaAltezza);
						ogLegenda.DrawRectangle(new Pen(coloreBordoLegenda),0,0,legendaLarghezza,legendaAltezza);

					}
					// Same swatch offset rule as the right-hand legend.
					l = 0;
					for (i = 0; i < numeroColonne; i++)
						if (aProdotto[i].Length >= l)
							l = aProdotto[i].Length;
					l = l*(int)(f2.SizeInPoints);
					x = 5;
					y = 5;
					for (i = 0; i < numeroColonne; i++)
					{
						ogLegenda.DrawString(aProdotto[i],f2,new SolidBrush(coloreValoriNumericieBordo),m+x,
							n+y);
                        ogLegenda.FillRectangle(new SolidBrush(aColore[i]), 
                            m + x + 5 + l, 
                            n + y  + 1, 
                            20, 
                            f2.Height - 4);
                        ogLegenda.DrawRectangle(new Pen(coloreBordoColonna), 
                            m + x + 5 + l, 
                            n + y  + 1, 
                            20, 
                            f2.Height - 4);
                        ogLegenda.DrawString(aDescrizione[i], 
                            f2, 
                            new SolidBrush(coloreValoriNumericieBordo), 
                            m + x + 5 + l + 23 + 5,
                            n + y );
                        
						// Entries fill a column top to bottom and wrap to the next column when
						// another row would pass the box height; each column is a
						// legendaColonne-th of the width. With a box 80 high, rows 12 high and n
						// 10, a column holds 5 entries, because after the fifth entry 65+12+10
						// exceeds 80.
						y += f2.Height - 2;
						if ((y+(f2.Height-2)+n)>legendaAltezza)
						{
							y = 5;
							x += (int)(legendaLarghezza/legendaColonne);
							if (divisioneVerticaleLegenda)
							{
								// A divider is drawn at the left of the new column, except after
								// the last entry, so no line comes before an empty column.
								if (! (i+1==numeroColonne))
								{
									ogLegenda.DrawLine(new Pen(coloreBordoLegenda),x+m-2,n,
										x+m-2,n+legendaAltezza);
								}
							}
						}
					}
					// The old legend image is disposed only after the new one is assigned, so
					// pictureBox2 never holds a disposed image.
					Image vecchiaLegenda = pictureBox2.Image;
					pictureBox2.Image = bmLegenda;
					if (vecchiaLegenda != null) vecchiaLegenda.Dispose();
					ogLegenda.Dispose();
				}
			}
		
			// Caption under the chart, aligned with the plot's left edge and ending 5 pixels above
			// the bitmap bottom.
			if (testoSotto != "")
			{
				Font f3 = new Font("courier new",dimensioneFont2,stilefont2,GraphicsUnit.Pixel);
				og.DrawString(testoSotto,f3,new SolidBrush(coloreTestoSotto),graficoX,
					altezza-5-f3.Height);
			}
			if (testoSinistra != "")
			{
				Font f3 = new Font("courier new",dimensioneFont3,stilefont3,GraphicsUnit.Pixel);
				// Rotating 270 degrees before the 100-pixel shift maps a point (x, y) to (y+100,
				// -x). The start point therefore lands at x 5 and y graficoAltezza+graficoY, the
				// plot bottom, and the text reads upward. Nothing else is drawn through og after
				// this, and og is disposed below.
				og.TranslateTransform(100,0);
				
				og.RotateTransform(270,MatrixOrder.Prepend);
				og.DrawString(testoSinistra,f3,new SolidBrush(coloreTestoSinistra),(-1)*(graficoAltezza+graficoY),-95);
			}
			// The previous bitmaps are released once the new ones are shown.
			Image vecchia = pictureBox1.Image;
			pictureBox1.Image = bm;
			if (vecchia != null) vecchia.Dispose();
			og.Dispose();

        }


        /// <summary>
        /// Each paint rebuilds the bitmaps. In the designer the data is first replaced by nine
        /// sample bars, so the control shows a chart at design time.
        /// </summary>
        private void Barre_Paint(object sender, PaintEventArgs e)
		{
			if (this.DesignMode)
			{
				numeroColonne = 0;
				addColonna(10 ,"ppp","p",Color.Red);
				addColonna(40 ,"ppp","p",Color.Green);
				addColonna(30 ,"ppp","p",Color.LavenderBlush);
				addColonna(20 ,"ppp","p",Color.Blue);
				addColonna(50 ,"ppp","p",Color.Yellow);
				addColonna(13 ,"ppp","p",Color.Red);
				addColonna(22 ,"ppp","p",Color.Green);
				addColonna(45 ,"ppp","p",Color.LavenderBlush);
				addColonna(5 ,"ppp","p",Color.Blue);
				visualizzaGrafico();
			}
			visualizzaGrafico();
		}
		/// <summary>
		/// A size change of the chart picture box invalidates the control, and the repaint redraws
		/// the chart at the new size.
		/// </summary>
		private void pictureBox1_Resize(object sender, System.EventArgs e)
		{
			this.Invalidate();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
		
		}
		/// <summary>
		/// Each property stores its field and calls Invalidate, so the chart is redrawn on the next
		/// Paint; no value is range-checked.
		/// </summary>
		[Category("_Peldator"), Description("dimensione in pixel carattere della Legenda (default 12)"), DefaultValue(12)]
		public int dimensioneCaratteriLegenda 
		{
			get {return dimensioneFontL;} 
			set {this.dimensioneFontL = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("stile del font per la legenda (default FontStyle.Regular)"), DefaultValue(FontStyle.Regular)]
		public FontStyle stileDelFontLegenda 
		{
			get {return stilefontL;} 
			set {this.stilefontL = value;this.Invalidate();} 
		}

		[Category("_Peldator"), Description("Numero colonne Legenda (default 3)"), DefaultValue(3)]
		public int numeroColonneLegenda 
		{
			get {return legendaColonne;} 
			set {this.legendaColonne = value;this.Invalidate();} 

		}
		/// <summary>
		/// Stored as double for the shading arithmetic; the getter truncates it back to int.
		/// </summary>
		[Category("_Peldator"), Description("Intensita' del colore 3d 0-255 (default 120)"), DefaultValue(120)]
		public int intensitaColore3D 
		{
			get {return (int)intensita3D;} 
			set {this.intensita3D = value;this.Invalidate();} 
		}

        [Category("_Peldator"), Description(" Colore del bordo delle colonne (default Color.Black)"), DefaultValue(typeof(Color), "Black")]
        public Color coloreBordoDelleColonne 
        {
            get {return coloreBordoColonna;} 
            set {this.coloreBordoColonna = value;this.Invalidate();} 
        }
        [Category("_Peldator"), Description("Colore delle linee verticali del grafico (default Color.WhiteSmoke)"), DefaultValue(typeof(Color), "WhiteSmoke")]
        public Color coloreDelleLineeVerticali 
        {
            get {return coloreLineeVerticali;} 
            set {this.coloreLineeVerticali = value;this.Invalidate();} 
        
        }
        [Category("_Peldator"), Description("Colore dei numeri asse X e del bordo del grafico (default Color.Black)"), DefaultValue(typeof(Color), "Black")]
        public Color coloreNumeriAsseX 
        {
            get {return coloreValoriNumericieBordo;} 
            set {this.coloreValoriNumericieBordo = value;this.Invalidate();} 
        }
        [Category("_Peldator"), Description("Colore del fondo della pagina (default Color.White)"), DefaultValue(typeof(Color), "White")]
        public Color coloreFondo 
        {
            get {return coloreFondoDisegno;} 
            set {this.coloreFondoDisegno = value;this.Invalidate();} 
        }

        /// <summary>
        /// Reports the bar count, cast from the float field.
        /// </summary>
        [Category("_Peldator"), Description("get numero delle colonne (solo lettura)")]
        public int numeroDelleColonne
        {
            get { return (int)numeroColonne; }
            
        }
        /// <summary>
        /// Returns the scale top from the last draw; it is 0 until visualizzaGrafico has run.
        /// </summary>
        [Category("_Peldator"), Description("get valore asse Y (solo lettura)")]
        public int valoreMassimoAsseY
        {
            get { return (int)valoreMassimo; }
            
        }
        [Category("_Peldator"), Description("Colore del bordo della pagina (default Color.White)"), DefaultValue(typeof(Color), "White")]
        public Color coloreBordo
        {
			get {return coloreBordoDisegno;} 
			set {this.coloreBordoDisegno = value;this.Invalidate();} 
        }
        [Category("_Peldator"), Description("Colore dell'ombra (default Color.Brown)"), DefaultValue(typeof(Color), "Brown")]
        public Color coloreOmbra 
        {
            get {return coloreDelOmbra;} 
            set {this.coloreDelOmbra = value;this.Invalidate();} 
        }
        [Category("_Peldator"), Description("Colore del fondo del grafico 1 (default Color.Gainsboro)"), DefaultValue(typeof(Color), "Gainsboro")]
        public Color coloredelFondoGrafico1 
        {
            get {return coloreFondo1;} 
            set {this.coloreFondo1 = value;this.Invalidate();} 
        }
        [Category("_Peldator"), Description("Colore del fondo del grafico 2 (default Color.LightGray)"), DefaultValue(typeof(Color), "LightGray")]
        public Color coloredelFondoGrafico2 
        {
            get {return coloreFondo2;} 
            set {this.coloreFondo2 = value;this.Invalidate();} 
        }



        [Category("_Peldator"), Description("dimensione in pixel dei valori sull'asse X (default 13)"),DefaultValue(13)]
        public int dimensioneCaratteriNumerici 
        {
			get {return dimensioneFont;} 
			set {this.dimensioneFont = value;this.Invalidate();} 

        }

		[Category("_Peldator"), Description("dimensione in pixel del testo Sotto (default 25)"), DefaultValue(25)]
		public int dimensioneCaratteriTestoSotto 
		{
			get {return dimensioneFont2;} 
			set {this.dimensioneFont2 = value;this.Invalidate();} 

		}
		[Category("_Peldator"), Description("dimensione in pixel del testo a Sinistra (default 25)"), DefaultValue(25)]
		public int dimensioneCaratteriTestoSinistra 
		{
			get {return dimensioneFont3;} 
			set {this.dimensioneFont3 = value;this.Invalidate();} 

		}

        [Category("_Peldator"), Description("percentuale posizione x del grafico rispetto al disegno (default 10)"), DefaultValue(10)]
        public int percentualePosizioneX 
        {
			get {return percento_x;} 
			set {this.percento_x = value;this.Invalidate();} 
        }

        [Category("_Peldator"), Description("percentuale posizione y del grafico rispetto al disegno (default 5)"), DefaultValue(5)]
        public int percentualePosizioneY 
        {
			get {return percento_y;} 
			set {this.percento_y = value;this.Invalidate();} 

        }
		[Category("_Peldator"), Description("percentuale larghezza grafico rispetto al disegno (default 67 con la legenda a destra, 87 con la legenda a parte)"), DefaultValue(67)]
		public int percentualeLarghezza 
		{
			get {return percento_l;} 
			set {this.percento_l = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("percentuale larghezza grafico rispetto al disegno (default 80)"), DefaultValue(80)]
		public int percentualeAltezza 
		{
			get {return percento_a;} 
			set {this.percento_a = value;this.Invalidate();} 
		}


        [Category("_Peldator"), Description("stile del font per lettere e numeri (default FontStyle.Regular)"),DefaultValue(FontStyle.Regular)]
        public FontStyle stileDelFont 
        {
			get {return stilefont1;} 
			set {this.stilefont1 = value;this.Invalidate();} 

        }

        [Category("_Peldator"), Description("abilita la visione della legenda (default true)"), DefaultValue(true)]
        public bool showLegenda 
        {
			get {return legendaShow;} 
			set {this.legendaShow = value;this.Invalidate();} 

        }
        [Category("_Peldator"), Description("abilita la legenda a forma smussata (default false)"), DefaultValue(false)]
        public bool legendaSmussata 
        {
			get {return legendaSagomata;} 
			set {this.legendaSagomata = value;this.Invalidate();} 

        }
        /// <summary>
        /// Controls the chart shadow and, in the right-hand layout, the legend shadow as well;
        /// ombraLegenda affects only the separate legend.
        /// </summary>
        [Category("_Peldator"), Description("abilita le ombre al grafico (default true)"), DefaultValue(true)]
        public bool ombra 
        {
			get {return ombreggia;} 
			set {this.ombreggia = value;this.Invalidate();} 

        }

		[Category("_Peldator"), Description(" abilita le ombre della Legenda (default true) SOLO per LEGENDAALLINEATA = TRUE"), DefaultValue(true)]
		public bool ombraLegenda 
		{
			get {return ombreggiaLegenda;} 
			set {this.ombreggiaLegenda = value;this.Invalidate();} 

		}

		[Category("_Peldator"), Description("percentuale larghezza legenda (a destra) rispetto al disegno (default 19)"), DefaultValue(19)]
		public int percentualeLarghezzaLegenda 
		{
			get {return percento_ll;} 
			set {this.percento_ll = value;this.Invalidate();} 

		}

		[Category("_Peldator"), Description("Colore del bordo della legenda (default Color.Black)"), DefaultValue(typeof(Color), "Black")]
		public Color coloreBordoDellaLegenda 
		{
			get{return coloreBordoLegenda;} 
			set{this.coloreBordoLegenda = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("Colore del fondo della legenda (default Color.Gainsboro)"), DefaultValue(typeof(Color), "Gainsboro")]
		public Color coloreFondoDellaLegenda 
		{
			get{return coloreFondoLegenda;} 
			set{this.coloreFondoLegenda = value;this.Invalidate();} 
		}
		/// <summary>
		/// 0 turns the guide lines off, as the test in colonna shows.
		/// </summary>
		[Category("_Peldator"), Description("numero colonne per le righe verticali nel grafico (default 3)"), DefaultValue(3)]
		public int numeroDelleColonnePerLeRighe 
		{
			get{return numRigheVerticali;} 
			set{this.numRigheVerticali = value;this.Invalidate();} 
		}


		[Category("_Peldator"), Description("imposta il testo sotto il grafico"), DefaultValue("")]
		public string testoSottoGrafico
		{
			get{return testoSotto;} 
			set{this.testoSotto = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("Colore del testo sotto il grafico"), DefaultValue(typeof(Color), "Black")]
		public Color coloreDelTestoSottoGrafico 
		{
			get{return coloreTestoSotto;} 
			set{this.coloreTestoSotto = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("imposta il testo a sinistra del grafico"), DefaultValue("")]
		public string testoSinistraGrafico
		{
			get{return testoSinistra;} 
			set{this.testoSinistra = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description("Colore del testo a sinistra del grafico"), DefaultValue(typeof(Color), "Black")]
		public Color coloreDelTestoSinistraGrafico 
		{
			get{return coloreTestoSinistra;} 
			set{this.coloreTestoSinistra = value;this.Invalidate();} 
		}

		


		[Category("_Peldator"), Description("Barre del grafico in 3d"), DefaultValue(true)]
		public bool barreIn3D 
		{
			get{return barre3D;} 
			set{this.barre3D = value;this.Invalidate();} 
		}
		[Category("_Peldator"), Description(" Righe di divisione verticale delle colonna della legenda"), DefaultValue(false)]
		public bool divisioneverticaleLegenda
		{
			get{return divisioneVerticaleLegenda;} 
			set{this.divisioneVerticaleLegenda = value;this.Invalidate();} 
		}
		/// <summary>
		/// True maps to tipoDiLegenda 0, the legend inside the chart on the right; false maps to 1,
		/// the separate legend in pictureBox2 below.
		/// </summary>
		[Category("_Peldator"), Description("Tipo di Legenda"), DefaultValue(true)]
		public bool legendaAllineata
		{
			get
			{
				if (tipoDiLegenda == 0)
					return true;
				else
					return false;
			} 
			set
			{
				if (value)
					tipoDiLegenda = 0;
				else
					tipoDiLegenda = 1;
				this.Invalidate();
			} 
		}

		/// <summary>
		/// Read only in the separate-legend layout; 70 gives the chart 70 percent of the control
		/// height.
		/// </summary>
		[Category("_Peldator"), Description("Percentuale Altezze del grafico rispetto alla legenda (solo legendaAllineata = False"), DefaultValue(70)]
		public int PercentoGraficoLegenda
		{
			get{return percentoGraficoLegenda;} 
			set{this.percentoGraficoLegenda = value;this.Invalidate();} 
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only on an explicit Dispose, then defers to the base
			// control.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox2.Location = new System.Drawing.Point(3, 217);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(631, 104);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 2;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(631, 208);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Resize += new System.EventHandler(this.pictureBox1_Resize);
            // 
            // Barre
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Name = "Barre";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Barre_Paint);
            this.Size = new System.Drawing.Size(637, 336);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
