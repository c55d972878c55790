namespace SelroTro.Kasa
{
    partial class FmRaportyKasowe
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
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvRaport = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(12, 9);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(178, 22);
            this.filterTextBox1.TabIndex = 16;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvRaport
            // 
            this.clvRaport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvRaport.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvRaport.DefaultItemHeight = 20;
            this.clvRaport.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvRaport.FilterTextBox = this.filterTextBox1;
            this.clvRaport.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvRaport.GridLines = SelroTro.Komponenty.TreeList.GridLines.HorizontalLines;
            this.clvRaport.InactiveColors = false;
            this.clvRaport.Location = new System.Drawing.Point(12, 37);
            this.clvRaport.Name = "clvRaport";
            this.clvRaport.RozmiarStrony = 50;
            this.clvRaport.Size = new System.Drawing.Size(764, 431);
            this.clvRaport.TabIndex = 15;
            this.clvRaport.ToolTipNaCalejKolumnie = false;
            this.clvRaport.VScrollBarValue = 0;
            this.clvRaport.SelectedItemsChanged += new System.EventHandler(this.clvRaport_SelectedItemsChanged);
            this.clvRaport.DoubleClick += new System.EventHandler(this.clvRaport_DoubleClick);
            this.clvRaport.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvRaport_KeyDown);
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btZamknij.Location = new System.Drawing.Point(701, 474);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 17;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.Location = new System.Drawing.Point(620, 474);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 18;
            this.btWybierz.Text = "Wybierz";
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // FmRaportyKasowe
            // 
            this.AcceptButton = this.btWybierz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btZamknij;
            this.ClientSize = new System.Drawing.Size(788, 509);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.clvRaport);
            this.Name = "FmRaportyKasowe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Raporty kasowe";
            this.ResumeLayout(false);

        }

        #endregion

        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private SelroTro.Komponenty.TreeList.ContainerListView clvRaport;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Button btWybierz;
    }
}
