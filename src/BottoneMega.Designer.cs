namespace BRIRETO
{
    partial class BottoneMega
    {
        public System.Windows.Forms.Button Bottone;
        public System.Windows.Forms.Panel Pannello;
        private System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label Portata;
        public System.Windows.Forms.Label Descrizione;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Bottone = new System.Windows.Forms.Button();
            this.Pannello = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Portata = new System.Windows.Forms.Label();
            this.Descrizione = new System.Windows.Forms.Label();
            this.Pannello.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Bottone
            // 
            this.Bottone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bottone.Location = new System.Drawing.Point(0, 15);
            this.Bottone.Name = "Bottone";
            this.Bottone.Size = new System.Drawing.Size(111, 100);
            this.Bottone.TabIndex = 0;
            this.Bottone.UseVisualStyleBackColor = true;
            this.Bottone.Click += new System.EventHandler(this.Bottone_Click);
            // 
            // Pannello
            // 
            this.Pannello.BackColor = System.Drawing.Color.Gainsboro;
            this.Pannello.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pannello.Controls.Add(this.panel1);
            this.Pannello.Controls.Add(this.Descrizione);
            this.Pannello.Controls.Add(this.Bottone);
            this.Pannello.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pannello.Location = new System.Drawing.Point(0, 0);
            this.Pannello.Name = "Pannello";
            this.Pannello.Size = new System.Drawing.Size(113, 132);
            this.Pannello.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.Portata);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(111, 18);
            this.panel1.TabIndex = 3;
            // 
            // Portata
            // 
            this.Portata.AutoSize = true;
            this.Portata.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Portata.ForeColor = System.Drawing.Color.White;
            this.Portata.Location = new System.Drawing.Point(3, 1);
            this.Portata.Name = "Portata";
            this.Portata.Size = new System.Drawing.Size(0, 13);
            this.Portata.TabIndex = 2;
            // 
            // Descrizione
            // 
            this.Descrizione.AutoSize = true;
            this.Descrizione.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Descrizione.Location = new System.Drawing.Point(0, 117);
            this.Descrizione.Name = "Descrizione";
            this.Descrizione.Size = new System.Drawing.Size(35, 13);
            this.Descrizione.TabIndex = 1;
            this.Descrizione.Text = "label1";
            // 
            // BottoneMega
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Pannello);
            this.Name = "BottoneMega";
            this.Size = new System.Drawing.Size(113, 132);
            this.Pannello.ResumeLayout(false);
            this.Pannello.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
