namespace BRIRETO {
	partial class TotaleIncassatoPerGiorno {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.label_totali = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.barre1 = new Barre();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// label_totali
			// 
			this.label_totali.AutoSize = true;
			this.label_totali.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label_totali.Location = new System.Drawing.Point(12, 9);
			this.label_totali.Name = "label_totali";
			this.label_totali.Size = new System.Drawing.Size(45, 16);
			this.label_totali.TabIndex = 8;
			this.label_totali.Text = "label1";
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.AutoScroll = true;
			this.panel1.BackColor = System.Drawing.Color.Silver;
			this.panel1.Controls.Add(this.barre1);
			this.panel1.Location = new System.Drawing.Point(3, 28);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(988, 493);
			this.panel1.TabIndex = 9;
			// 
			// barre1
			// 
			this.barre1.BackColor = System.Drawing.Color.White;
			this.barre1.dimensioneCaratteriLegenda = 11;
			this.barre1.dimensioneCaratteriNumerici = 11;
			this.barre1.dimensioneCaratteriTestoSinistra = 11;
			this.barre1.dimensioneCaratteriTestoSotto = 11;
			this.barre1.Location = new System.Drawing.Point(3, 3);
			this.barre1.Name = "barre1";
			this.barre1.percentualeAltezza = 65;
			this.barre1.percentualeLarghezza = 60;
			this.barre1.percentualeLarghezzaLegenda = 25;
			this.barre1.Size = new System.Drawing.Size(954, 457);
			this.barre1.TabIndex = 7;
			// 
			// TotaleIncassatoPerGiorno
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
			this.ClientSize = new System.Drawing.Size(993, 521);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label_totali);
			this.Name = "TotaleIncassatoPerGiorno";
			this.Text = "TotaleIncassatoPerGiorno";
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private Barre barre1;
		private System.Windows.Forms.Label label_totali;
		private System.Windows.Forms.Panel panel1;
	}
}
