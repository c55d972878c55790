namespace SelroTro.Kasa
{
    partial class FmRaportKasowyPodglad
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
            this.btZamknij = new System.Windows.Forms.Button();
            this.rvrRaportKasowy = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(698, 510);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // rvrRaportKasowy
            // 
            this.rvrRaportKasowy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rvrRaportKasowy.DocumentMapWidth = 13;
            this.rvrRaportKasowy.LocalReport.ReportEmbeddedResource = "RaportKasowy.rdlc";
            this.rvrRaportKasowy.LocalReport.ReportPath = "RaportKasowy.rdlc";
            this.rvrRaportKasowy.Location = new System.Drawing.Point(12, 12);
            this.rvrRaportKasowy.Name = "rvrRaportKasowy";
            this.rvrRaportKasowy.Size = new System.Drawing.Size(761, 487);
            this.rvrRaportKasowy.TabIndex = 2;
            // 
            // FmRaportKasowyPodglad
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 540);
            this.Controls.Add(this.rvrRaportKasowy);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmRaportKasowyPodglad";
            this.Text = "Podgląd raportu kasowego";
            this.Load += new System.EventHandler(this.FmRaportKasowyPodglad_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btZamknij;
        private Microsoft.Reporting.WinForms.ReportViewer rvrRaportKasowy;
    }
}
