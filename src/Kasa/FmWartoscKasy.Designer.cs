namespace Kasa
{
    partial class FmWartoscKasy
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.edKasa = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.edUzytkownik = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.edStanKasy = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.edWartosc = new System.Windows.Forms.TextBox();
            this.btOK = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kasa :";
            // 
            // edKasa
            // 
            this.edKasa.AutoSize = true;
            this.edKasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.edKasa.Location = new System.Drawing.Point(160, 15);
            this.edKasa.Name = "edKasa";
            this.edKasa.Size = new System.Drawing.Size(0, 13);
            this.edKasa.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Raport prowadzi :";
            // 
            // edUzytkownik
            // 
            this.edUzytkownik.AutoSize = true;
            this.edUzytkownik.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.edUzytkownik.Location = new System.Drawing.Point(160, 40);
            this.edUzytkownik.Name = "edUzytkownik";
            this.edUzytkownik.Size = new System.Drawing.Size(0, 13);
            this.edUzytkownik.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Stan kasy wg raportu :";
            // 
            // edStanKasy
            // 
            this.edStanKasy.AutoSize = true;
            this.edStanKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.edStanKasy.Location = new System.Drawing.Point(160, 65);
            this.edStanKasy.Name = "edStanKasy";
            this.edStanKasy.Size = new System.Drawing.Size(0, 13);
            this.edStanKasy.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Gotówka stwierdzona :";
            // 
            // edWartosc
            // 
            this.edWartosc.Location = new System.Drawing.Point(160, 90);
            this.edWartosc.MaxLength = 12;
            this.edWartosc.Name = "edWartosc";
            this.edWartosc.Size = new System.Drawing.Size(100, 20);
            this.edWartosc.TabIndex = 7;
            this.edWartosc.Text = "0";
            this.edWartosc.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edWartosc.Validating += new System.ComponentModel.CancelEventHandler(this.edWartosc_Validating);
            // 
            // btOK
            // 
            this.btOK.Location = new System.Drawing.Point(104, 124);
            this.btOK.Name = "btOK";
            this.btOK.Size = new System.Drawing.Size(75, 23);
            this.btOK.TabIndex = 8;
            this.btOK.Text = "OK";
            this.btOK.UseVisualStyleBackColor = true;
            this.btOK.Click += new System.EventHandler(this.btOK_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(185, 124);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 9;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmWartoscKasy
            // 
            this.AcceptButton = this.btOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(272, 159);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.edKasa);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.edUzytkownik);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.edStanKasy);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.edWartosc);
            this.Controls.Add(this.btOK);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmWartoscKasy";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Przejęcie kasy";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label edKasa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label edUzytkownik;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label edStanKasy;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox edWartosc;
        private System.Windows.Forms.Button btOK;
        private System.Windows.Forms.Button btAnuluj;
    }
}
