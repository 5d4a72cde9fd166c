/*
 * A dialog that lets the user pick two colors, C and F, from a grid of 48 swatches. A swatch click
 * stores its color in whichever of C or F has its radio button checked and shows it in the preview
 * panel. The OK and Cancel buttons only set the dialog result, so C and F keep the last clicks
 * either way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRETO {
	public partial class Tavolozza : Form {
		public Color C;
        public Color F;
		/// <summary>
		/// C starts as the f argument and F as the b argument; the radio buttons decide which one a
		/// swatch click changes.
		/// </summary>
		public Tavolozza(Color f, Color b) {
            C = f;
            F = b;
			// This must run first, because panel_Colore and the radio buttons do not exist before
			// it; radioButton1 starts checked, so the preview shows C.
			InitializeComponent();
            panel_Colore.BackColor = C;

            // Make the palette.
            MakeColorPalette(this, 190, 30, new EventHandler(Color_Click));
		}
        // Make the palette.
        private void MakeColorPalette(Control parent, int x, int y, EventHandler event_handler)
        {
            Color[] colors =
			{
                Color.White,
                Color.FromArgb(255, 192, 192),
                Color.FromArgb(255, 224, 192),
                Color.FromArgb(255, 255, 192),
                Color.FromArgb(192, 255, 192),
                Color.FromArgb(192, 255, 255),
                Color.FromArgb(192, 192, 255),
                Color.FromArgb(255, 192, 255),
                Color.FromArgb(224, 224, 224),
                Color.FromArgb(255, 128, 128),
                Color.FromArgb(255, 192, 128),
                Color.FromArgb(255, 255, 128),
                Color.FromArgb(128, 255, 128),
                Color.FromArgb(128, 255, 255),
                Color.FromArgb(128, 128, 255),
                Color.FromArgb(255, 128, 255),
                Color.Silver,
                Color.Red,
                Color.FromArgb(255, 128, 0),
                Color.Yellow,
                Color.Lime,
                Color.Cyan,
                Color.Blue,
                Color.Fuchsia,
                Color.Gray,
                Color.FromArgb(192, 0, 0),
                Color.FromArgb(192, 64, 0),
                Color.FromArgb(192, 192, 0),
                Color.FromArgb(0, 192, 0),
                Color.FromArgb(0, 192, 192),
                Color.FromArgb(0, 0, 192),
                Color.FromArgb(192, 0, 192),
                Color.FromArgb(64, 64, 64),
                Color.Maroon,
                Color.FromArgb(128, 64, 0),
                Color.Olive,
                Color.Green,
                Color.Teal,
                Color.Navy,
                Color.Purple,
                Color.Black,
                Color.FromArgb(64, 0, 0),
                Color.FromArgb(128, 64, 64),
                Color.FromArgb(64, 64, 0),
                Color.FromArgb(0, 64, 0),
                Color.FromArgb(0, 64, 64),
                Color.FromArgb(0, 0, 64),
                Color.FromArgb(64, 0, 64),
            };
            // Lays the 48 colors out as 6 rows of 8 boxes, each 50 pixels wide on a 54-pixel step
            // from (x, y); with 190 and 30, the last column starts at x = 190 + 7*54 = 568.
            int Y = y;
            for (int r = 0; r < 6; r++)
            {
                int X = x;
                for (int c = 0; c < 8; c++)
                {
                    PictureBox pic = new PictureBox();
                    pic.Parent = parent;
                    pic.Click += event_handler;
                    // Row-major index: row 2, column 3 takes colors[2*8+3] = colors[19].
                    pic.BackColor = colors[r * 8 + c];
                    pic.Size = new Size(50, 50);
                    pic.Location = new Point(X, Y);
                    pic.BorderStyle = BorderStyle.Fixed3D;
                    X += 54;
                }
                Y += 54 ;
            }
        }
		/// <summary>
		/// Both checks run, but radio buttons in one container clear each other, so only one of C
		/// or F changes.
		/// </summary>
		private void Color_Click(object sender,EventArgs e) {

            PictureBox pic =sender as PictureBox;
            panel_Colore.BackColor = pic.BackColor;
            if(radioButton1.Checked) C = pic.BackColor;
            if (radioButton2.Checked) F = pic.BackColor;
		}

        /// <summary>
        /// Each radio handler repaints the preview with its own stored color whenever its checked
        /// state changes, whether it was set or cleared.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            panel_Colore.BackColor = C;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            panel_Colore.BackColor = F;
        }

    }
}
