/*
 * Shows the customer a second window that has two views: a bill panel with name, table, item list
 * and totals, or a full-window image of the number being served. The EliminaCode property swaps
 * between the two views. Setting Nome or Tavolo, or changing the list, goes back to the bill view.
 * MostraProssimoNumero builds the next code from a letter and a two-digit counter. It shows the
 * code through EliminaCode_Visualizza, which draws it into a new bitmap with Disegna.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BRIRETO
{
    public class CopiaCliente : Form
    {
        Form1 P;
        private ColumnHeader columnHeader_Qta;
        private ColumnHeader columnHeader_Descr;
        private ColumnHeader columnHeader_C;
        private ColumnHeader columnHeader_S;
        private ColumnHeader columnHeader_Euro;
        private ColumnHeader columnHeader_Ind;
        private Label label7;
        private Label label6;
        private Label label1;
        public TextBox textBox_Totale;
        private Label label2;
        public TextBox textBox_Resto;
        private Label label3;
        public TextBox textBox_Contanti;
        private PictureBox pictureBox_EliminaCoda;
        private Panel panel_Conto;
        private TextBox textBox_Nome;
        private TextBox textBox_Tavolo;
        private ListView listView_Menu;
        /// <summary>
        /// True while the number image covers the window instead of the bill panel. Set only
        /// through EliminaCode, so the two views stay in step.
        /// </summary>
        private bool eliminacode = false;
        /// <summary>
        /// Letter part of the next code. It moves to the next char each time numero wraps past 99.
        /// </summary>
        private char lettera = 'A';
        /// <summary>
        /// Counter part of the next code. It stays in 0..99.
        /// </summary>
        private int numero = 0;
        private IContainer components = null;

        public CopiaCliente(Form1 p)
        {
            P = p;
            InitializeComponent();
        }

        public bool EliminaCode
        {
            get { return eliminacode; }
            set
            {
                // Acts only on a real change, so setting the same value again does not repeat the
                // layout work.
                if (value != eliminacode)
                {
                    eliminacode = value;
                    if (!eliminacode)
                    {
                        pictureBox_EliminaCoda.Visible = false;
                        panel_Conto.Visible = true;
                        panel_Conto.Location = new Point(0, 0);
                        // Sized to the current client area, so the panel fills the window even
                        // after it has been resized.
                        panel_Conto.Size = new Size(ClientSize.Width, ClientSize.Height);
                    }
                    else
                    {
                        panel_Conto.Visible = false;
                        pictureBox_EliminaCoda.Visible = true;
                        pictureBox_EliminaCoda.Location = new Point(0, 0);
                        pictureBox_EliminaCoda.Size = new Size(ClientSize.Width, ClientSize.Height);
                    }
                }
            }
        }
        public string  Nome
        {
            get { return textBox_Nome.Text; }
            // Writing a name implies a new bill, so the bill view comes back first.
            set { EliminaCode = false;  textBox_Nome.Text = value; }
        }
        public string Tavolo
        {
            get { return textBox_Tavolo.Text; }
            set { EliminaCode = false; textBox_Tavolo.Text = value; }
        }
        public void ClearLista()
        {
            EliminaCode = false;
            listView_Menu.Items.Clear();
        }
        public void AddLista(ListViewItem l)
        {
            EliminaCode = false;
            listView_Menu.Items.Add(l);
        }

        /// <summary>
        /// Example: with lettera 'A' and numero 7, the code is "A07"; with numero 42 it is "A42".
        /// The counter starts at 0, so the first call shows "A00".
        /// </summary>
        public void MostraProssimoNumero()
        {

            string a = lettera.ToString();
            if (numero < 10)
                a = a + "0" + numero.ToString();
            else
                a += numero.ToString();
            EliminaCode_Visualizza(a);
            // Advances only after the code is shown. After "A99", numero goes back to 0 and
            // lettera becomes 'B'.
            numero++;
            if (numero == 100)
            {
                numero = 0;
                lettera++;
            }
        }

        /// <summary>
        /// Shows any text as the served number and switches to the image view if needed.
        /// MostraProssimoNumero uses this, and other callers can pass their own text.
        /// </summary>
        public void EliminaCode_Visualizza(string s)
        {
            if (!eliminacode)
                EliminaCode = true;
            Disegna(s);
       }

        void Disegna(string testo)
        {

            // Fixed 800x450 canvas. The picture box is set to StretchImage, so the image is scaled
            // to fit the window.
            int w = 800;
            int h = 450;
            Font f = new Font("Microsoft Sans Serif", 260, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Font font = new Font("Courier New", 36, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Bitmap b = new Bitmap(w, h);
            Graphics g = Graphics.FromImage(b);
            g.FillRectangle(new SolidBrush(Color.SeaShell), 0, 0, w, h);
            g.DrawRectangle(new Pen(Color.Teal, 20), 0, 0, w, h);
            string testo1 = "Serviamo il numero:";
            SizeF size1 = g.MeasureString(testo1, font);
            // Centers the caption: x = (800 - text width) / 2, at y 20. The large number below it
            // is centered the same way at y 40.
            g.DrawString(testo1, font, new SolidBrush(Color.Blue), (w - size1.Width) / 2, 20);
            SizeF size = g.MeasureString(testo, f);
            g.DrawString(testo, f, new SolidBrush(Color.Black), (w - size.Width) / 2, 40);
            g.Dispose();
            f.Dispose();
            font.Dispose();
            // The previous number's bitmap is released once the new one is shown.
            Image vecchia = pictureBox_EliminaCoda.Image;
            pictureBox_EliminaCoda.Image = b;
            if (vecchia != null) vecchia.Dispose();
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.listView_Menu = new System.Windows.Forms.ListView();
            this.columnHeader_Qta = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Descr = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_C = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_S = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Euro = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_Ind = new System.Windows.Forms.ColumnHeader();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Nome = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Tavolo = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Totale = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Resto = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Contanti = new System.Windows.Forms.TextBox();
            this.pictureBox_EliminaCoda = new System.Windows.Forms.PictureBox();
            this.panel_Conto = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EliminaCoda)).BeginInit();
            this.panel_Conto.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView_Menu
            // 
            this.listView_Menu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView_Menu.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_Qta,
            this.columnHeader_Descr,
            this.columnHeader_C,
            this.columnHeader_S,
            this.columnHeader_Euro,
            this.columnHeader_Ind});
            this.listView_Menu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.listView_Menu.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView_Menu.ForeColor = System.Drawing.Color.Black;
            this.listView_Menu.FullRowSelect = true;
            this.listView_Menu.GridLines = true;
            this.listView_Menu.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView_Menu.HideSelection = false;
            this.listView_Menu.Location = new System.Drawing.Point(17, 143);
            this.listView_Menu.Name = "listView_Menu";
            this.listView_Menu.Size = new System.Drawing.Size(687, 323);
            this.listView_Menu.TabIndex = 3;
            this.listView_Menu.UseCompatibleStateImageBehavior = false;
            this.listView_Menu.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_Qta
            // 
            this.columnHeader_Qta.Text = "Qta";
            // 
            // columnHeader_Descr
            // 
            this.columnHeader_Descr.Text = "Descrizione";
            this.columnHeader_Descr.Width = 350;
            // 
            // columnHeader_C
            // 
            this.columnHeader_C.Text = "C";
            this.columnHeader_C.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_C.Width = 40;
            // 
            // columnHeader_S
            // 
            this.columnHeader_S.Text = "S";
            this.columnHeader_S.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader_S.Width = 40;
            // 
            // columnHeader_Euro
            // 
            this.columnHeader_Euro.Text = "Prezzo";
            this.columnHeader_Euro.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader_Euro.Width = 100;
            // 
            // columnHeader_Ind
            // 
            this.columnHeader_Ind.Text = "";
            this.columnHeader_Ind.Width = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(26, 29);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 20);
            this.label7.TabIndex = 10;
            this.label7.Text = "Nome";
            // 
            // textBox_Nome
            // 
            this.textBox_Nome.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Nome.Location = new System.Drawing.Point(83, 24);
            this.textBox_Nome.Name = "textBox_Nome";
            this.textBox_Nome.Size = new System.Drawing.Size(439, 35);
            this.textBox_Nome.TabIndex = 8;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(528, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 20);
            this.label6.TabIndex = 9;
            this.label6.Text = "Tavolo";
            // 
            // textBox_Tavolo
            // 
            this.textBox_Tavolo.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Tavolo.Location = new System.Drawing.Point(594, 24);
            this.textBox_Tavolo.Name = "textBox_Tavolo";
            this.textBox_Tavolo.Size = new System.Drawing.Size(66, 35);
            this.textBox_Tavolo.TabIndex = 7;
            this.textBox_Tavolo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(535, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 24);
            this.label1.TabIndex = 12;
            this.label1.Text = "Totale";
            // 
            // textBox_Totale
            // 
            this.textBox_Totale.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Totale.Location = new System.Drawing.Point(539, 93);
            this.textBox_Totale.Name = "textBox_Totale";
            this.textBox_Totale.Size = new System.Drawing.Size(118, 44);
            this.textBox_Totale.TabIndex = 11;
            this.textBox_Totale.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(321, 66);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 24);
            this.label2.TabIndex = 14;
            this.label2.Text = "Resto";
            // 
            // textBox_Resto
            // 
            this.textBox_Resto.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Resto.Location = new System.Drawing.Point(325, 93);
            this.textBox_Resto.Name = "textBox_Resto";
            this.textBox_Resto.Size = new System.Drawing.Size(118, 44);
            this.textBox_Resto.TabIndex = 13;
            this.textBox_Resto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(192, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(86, 24);
            this.label3.TabIndex = 16;
            this.label3.Text = "Contanti";
            // 
            // textBox_Contanti
            // 
            this.textBox_Contanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Contanti.Location = new System.Drawing.Point(196, 93);
            this.textBox_Contanti.Name = "textBox_Contanti";
            this.textBox_Contanti.Size = new System.Drawing.Size(118, 44);
            this.textBox_Contanti.TabIndex = 15;
            this.textBox_Contanti.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pictureBox_EliminaCoda
            // 
            this.pictureBox_EliminaCoda.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_EliminaCoda.Location = new System.Drawing.Point(0, 0);
            this.pictureBox_EliminaCoda.Name = "pictureBox_EliminaCoda";
            this.pictureBox_EliminaCoda.Size = new System.Drawing.Size(720, 482);
            this.pictureBox_EliminaCoda.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_EliminaCoda.TabIndex = 17;
            this.pictureBox_EliminaCoda.TabStop = false;
            this.pictureBox_EliminaCoda.Visible = false;
            // 
            // panel_Conto
            // 
            this.panel_Conto.BackColor = System.Drawing.Color.Gainsboro;
            this.panel_Conto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Conto.Controls.Add(this.textBox_Nome);
            this.panel_Conto.Controls.Add(this.listView_Menu);
            this.panel_Conto.Controls.Add(this.textBox_Tavolo);
            this.panel_Conto.Controls.Add(this.label3);
            this.panel_Conto.Controls.Add(this.label6);
            this.panel_Conto.Controls.Add(this.textBox_Contanti);
            this.panel_Conto.Controls.Add(this.label7);
            this.panel_Conto.Controls.Add(this.label2);
            this.panel_Conto.Controls.Add(this.textBox_Totale);
            this.panel_Conto.Controls.Add(this.textBox_Resto);
            this.panel_Conto.Controls.Add(this.label1);
            this.panel_Conto.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Conto.Location = new System.Drawing.Point(0, 0);
            this.panel_Conto.Name = "panel_Conto";
            this.panel_Conto.Size = new System.Drawing.Size(720, 482);
            this.panel_Conto.TabIndex = 18;
            // 
            // CopiaCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::BRIRETO.Properties.Resources.sfondo00073;
            this.ClientSize = new System.Drawing.Size(720, 482);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Conto);
            this.Controls.Add(this.pictureBox_EliminaCoda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "CopiaCliente";
            this.Text = "Cliente";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_EliminaCoda)).EndInit();
            this.panel_Conto.ResumeLayout(false);
            this.panel_Conto.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
