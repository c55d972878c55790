namespace SelroTro.Dokumenty
{
    partial class FmDokumenty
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
            this.clvDokumenty = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btWybierz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clvDokumenty
            // 
            this.clvDokumenty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvDokumenty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvDokumenty.Location = new System.Drawing.Point(12, 12);
            this.clvDokumenty.Name = "clvDokumenty";
            this.clvDokumenty.Size = new System.Drawing.Size(660, 300);
            this.clvDokumenty.TabIndex = 0;
            this.clvDokumenty.DoubleClick += new System.EventHandler(this.btWybierz_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(516, 322);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 1;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(597, 322);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmDokumenty
            // 
            this.AcceptButton = this.btWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(684, 357);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.clvDokumenty);
            this.Name = "FmDokumenty";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dokumenty sprzedaży";
            this.ResumeLayout(false);

        }

        #endregion

        private SelroTro.Komponenty.TreeList.ContainerListView clvDokumenty;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
