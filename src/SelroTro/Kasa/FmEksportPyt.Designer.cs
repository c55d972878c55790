namespace SelroTro.Kasa
{
    partial class FmEksportPyt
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
            this.rbRaport = new System.Windows.Forms.RadioButton();
            this.rbDaty = new System.Windows.Forms.RadioButton();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chbUzytkownicy = new System.Windows.Forms.CheckBox();
            this.btEksportuj = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.gbDaty = new System.Windows.Forms.GroupBox();
            this.gbRaport = new System.Windows.Forms.GroupBox();
            this.edNumer = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.gbDaty.SuspendLayout();
            this.gbRaport.SuspendLayout();
            this.SuspendLayout();
            // 
            // rbRaport
            // 
            this.rbRaport.AutoSize = true;
            this.rbRaport.Location = new System.Drawing.Point(25, 9);
            this.rbRaport.Name = "rbRaport";
            this.rbRaport.Size = new System.Drawing.Size(92, 17);
            this.rbRaport.TabIndex = 0;
            this.rbRaport.TabStop = true;
            this.rbRaport.Text = "Bieżący raport";
            this.rbRaport.UseVisualStyleBackColor = true;
            this.rbRaport.CheckedChanged += new System.EventHandler(this.rbRaport_CheckedChanged);
            // 
            // rbDaty
            // 
            this.rbDaty.AutoSize = true;
            this.rbDaty.Location = new System.Drawing.Point(25, 81);
            this.rbDaty.Name = "rbDaty";
            this.rbDaty.Size = new System.Drawing.Size(76, 17);
            this.rbDaty.TabIndex = 0;
            this.rbDaty.TabStop = true;
            this.rbDaty.Text = "Zakres dat";
            this.rbDaty.UseVisualStyleBackColor = true;
            this.rbDaty.CheckedChanged += new System.EventHandler(this.rbRaport_CheckedChanged);
            // 
            // edDataOd
            // 
            this.edDataOd.Location = new System.Drawing.Point(95, 33);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(155, 20);
            this.edDataOd.TabIndex = 1;
            // 
            // edDataDo
            // 
            this.edDataDo.Location = new System.Drawing.Point(95, 59);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(155, 20);
            this.edDataDo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Data od :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 63);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Data do :";
            // 
            // chbUzytkownicy
            // 
            this.chbUzytkownicy.AutoSize = true;
            this.chbUzytkownicy.Location = new System.Drawing.Point(28, 195);
            this.chbUzytkownicy.Name = "chbUzytkownicy";
            this.chbUzytkownicy.Size = new System.Drawing.Size(170, 17);
            this.chbUzytkownicy.TabIndex = 3;
            this.chbUzytkownicy.Text = "Z podziałem na użytkowników";
            this.chbUzytkownicy.UseVisualStyleBackColor = true;
            // 
            // btEksportuj
            // 
            this.btEksportuj.Location = new System.Drawing.Point(119, 235);
            this.btEksportuj.Name = "btEksportuj";
            this.btEksportuj.Size = new System.Drawing.Size(75, 23);
            this.btEksportuj.TabIndex = 4;
            this.btEksportuj.Text = "Eksportuj";
            this.btEksportuj.UseVisualStyleBackColor = true;
            this.btEksportuj.Click += new System.EventHandler(this.btEksportuj_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(200, 235);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 4;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // gbDaty
            // 
            this.gbDaty.Controls.Add(this.label2);
            this.gbDaty.Controls.Add(this.label1);
            this.gbDaty.Controls.Add(this.edDataDo);
            this.gbDaty.Controls.Add(this.edDataOd);
            this.gbDaty.Location = new System.Drawing.Point(12, 83);
            this.gbDaty.Name = "gbDaty";
            this.gbDaty.Size = new System.Drawing.Size(268, 99);
            this.gbDaty.TabIndex = 5;
            this.gbDaty.TabStop = false;
            // 
            // gbRaport
            // 
            this.gbRaport.Controls.Add(this.edNumer);
            this.gbRaport.Controls.Add(this.label3);
            this.gbRaport.Location = new System.Drawing.Point(12, 12);
            this.gbRaport.Name = "gbRaport";
            this.gbRaport.Size = new System.Drawing.Size(268, 65);
            this.gbRaport.TabIndex = 6;
            this.gbRaport.TabStop = false;
            // 
            // edNumer
            // 
            this.edNumer.AutoSize = true;
            this.edNumer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNumer.Location = new System.Drawing.Point(92, 30);
            this.edNumer.Name = "edNumer";
            this.edNumer.Size = new System.Drawing.Size(60, 13);
            this.edNumer.TabIndex = 3;
            this.edNumer.Text = "Raport nr";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(27, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Raport nr :";
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(17, 224);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(258, 1);
            this.kLinia1.TabIndex = 7;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // FmEksportPyt
            // 
            this.AcceptButton = this.btEksportuj;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(292, 268);
            this.Controls.Add(this.kLinia1);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btEksportuj);
            this.Controls.Add(this.chbUzytkownicy);
            this.Controls.Add(this.rbDaty);
            this.Controls.Add(this.rbRaport);
            this.Controls.Add(this.gbRaport);
            this.Controls.Add(this.gbDaty);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEksportPyt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Eksport raportów";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmEksportPyt_KeyDown);
            this.gbDaty.ResumeLayout(false);
            this.gbDaty.PerformLayout();
            this.gbRaport.ResumeLayout(false);
            this.gbRaport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.RadioButton rbRaport;
        private System.Windows.Forms.RadioButton rbDaty;
        private System.Windows.Forms.DateTimePicker edDataOd;
        private System.Windows.Forms.DateTimePicker edDataDo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chbUzytkownicy;
        private System.Windows.Forms.Button btEksportuj;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.GroupBox gbDaty;
        private System.Windows.Forms.GroupBox gbRaport;
        private System.Windows.Forms.Label edNumer;
        private System.Windows.Forms.Label label3;
        private SelroTro.Komponenty.kLinia kLinia1;
    }
}
