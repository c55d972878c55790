namespace SelroTro.Kasa
{
    partial class FmPozycjeSzczegoly
    {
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
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.wybierzButton = new System.Windows.Forms.Button();
            this.edWartosc = new System.Windows.Forms.TextBox();
            this.edOpis = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZapisz
            // 
            this.btZapisz.Enabled = false;
            this.btZapisz.Location = new System.Drawing.Point(204, 94);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(285, 94);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.wybierzButton);
            this.groupBox1.Controls.Add(this.edWartosc);
            this.groupBox1.Controls.Add(this.edOpis);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(344, 75);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // edWartosc
            // 
            this.edWartosc.Location = new System.Drawing.Point(224, 43);
            this.edWartosc.MaxLength = 12;
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new System.Drawing.Size(100, 20);
            this.edWartosc.TabIndex = 1;
            this.edWartosc.Text = "0";
            this.edWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edWartosc.Validating += new System.ComponentModel.CancelEventHandler(this.edWartosc_Validating);
            // 
            // edOpis
            // 
            this.edOpis.Location = new System.Drawing.Point(113, 16);
            this.edOpis.MaxLength = 40;
            this.edOpis.Name = "edOpis";
            this.edOpis.Size = new System.Drawing.Size(140, 20);
            this.edOpis.TabIndex = 0;
            this.edOpis.TextChanged += new System.EventHandler(this.edOpis_TextChanged);
            // 
            // wybierzButton
            // 
            this.wybierzButton.Location = new System.Drawing.Point(259, 14);
            this.wybierzButton.Name = "wybierzButton";
            this.wybierzButton.Size = new System.Drawing.Size(65, 23);
            this.wybierzButton.TabIndex = 2;
            this.wybierzButton.Text = "Wybierz...";
            this.wybierzButton.UseVisualStyleBackColor = true;
            this.wybierzButton.Click += new System.EventHandler(this.wybierzButton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 46);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Wartość";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Opis";
            // 
            // FmPozycjeSzczegoly
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(366, 124);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZapisz);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPozycjeSzczegoly";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Szczegóły pozycji";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox edWartosc;
        private System.Windows.Forms.TextBox edOpis;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button wybierzButton;
    }
}
