namespace SelroTro.Kasa
{
    partial class FmPrzesuniecieKasowe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edKasaZrodlowa = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btZatwierdz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.edTytulem = new System.Windows.Forms.TextBox();
            this.edWartoscPrzeniesienia = new System.Windows.Forms.TextBox();
            this.cbKasaDocelowa = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kasa źródłowa";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Kasa docelowa";
            // 
            // edKasaZrodlowa
            // 
            this.edKasaZrodlowa.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edKasaZrodlowa.Location = new System.Drawing.Point(157, 21);
            this.edKasaZrodlowa.Name = "edKasaZrodlowa";
            this.edKasaZrodlowa.Size = new System.Drawing.Size(144, 17);
            this.edKasaZrodlowa.TabIndex = 0;
            this.edKasaZrodlowa.Text = "1";
            this.edKasaZrodlowa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(23, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(111, 13);
            this.label4.TabIndex = 0;
            this.label4.Text = "Wartość przeniesienia";
            // 
            // btZatwierdz
            // 
            this.btZatwierdz.Location = new System.Drawing.Point(145, 245);
            this.btZatwierdz.Name = "btZatwierdz";
            this.btZatwierdz.Size = new System.Drawing.Size(75, 23);
            this.btZatwierdz.TabIndex = 1;
            this.btZatwierdz.Text = "Zatwierdz";
            this.btZatwierdz.UseVisualStyleBackColor = true;
            this.btZatwierdz.Click += new System.EventHandler(this.btZatwierdz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(226, 245);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(23, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 0;
            this.label5.Text = "Tytułem";
            // 
            // edTytulem
            // 
            this.edTytulem.Location = new System.Drawing.Point(75, 139);
            this.edTytulem.Multiline = true;
            this.edTytulem.Name = "edTytulem";
            this.edTytulem.Size = new System.Drawing.Size(226, 85);
            this.edTytulem.TabIndex = 2;
            this.edTytulem.Enter += new System.EventHandler(this.edTytulem_Enter);
            this.edTytulem.Leave += new System.EventHandler(this.edTytulem_Leave);
            // 
            // edWartoscPrzeniesienia
            // 
            this.edWartoscPrzeniesienia.Location = new System.Drawing.Point(157, 102);
            this.edWartoscPrzeniesienia.Name = "edWartoscPrzeniesienia";
            this.edWartoscPrzeniesienia.Size = new System.Drawing.Size(144, 20);
            this.edWartoscPrzeniesienia.TabIndex = 1;
            this.edWartoscPrzeniesienia.Validating += new System.ComponentModel.CancelEventHandler(this.edWartoscPrzeniesienia_Validating);
            // 
            // cbKasaDocelowa
            // 
            this.cbKasaDocelowa.FormattingEnabled = true;
            this.cbKasaDocelowa.Location = new System.Drawing.Point(157, 62);
            this.cbKasaDocelowa.Name = "cbKasaDocelowa";
            this.cbKasaDocelowa.Size = new System.Drawing.Size(144, 21);
            this.cbKasaDocelowa.TabIndex = 0;
            this.cbKasaDocelowa.SelectedIndexChanged += new System.EventHandler(this.cbKasaDocelowa_SelectedIndexChanged);
            // 
            // FmPrzesuniecieKasowe
            // 
            this.AcceptButton = this.btZatwierdz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(328, 282);
            this.Controls.Add(this.cbKasaDocelowa);
            this.Controls.Add(this.edWartoscPrzeniesienia);
            this.Controls.Add(this.edTytulem);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btZatwierdz);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edKasaZrodlowa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmPrzesuniecieKasowe";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Przesunięcie kasowe";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label edKasaZrodlowa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btZatwierdz;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edTytulem;
        private System.Windows.Forms.TextBox edWartoscPrzeniesienia;
        private System.Windows.Forms.ComboBox cbKasaDocelowa;
    }
}
