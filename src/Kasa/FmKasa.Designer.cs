namespace Kasa
{
    partial class FmKasa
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmKasa));
            this.pRapZamk = new System.Windows.Forms.Panel();
            this.edDataZamkniecia = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edDataOtwarcia = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.edNrRaportu = new System.Windows.Forms.Label();
            this.lbStatus = new System.Windows.Forms.Label();
            this.edNrKasy = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btNowyRaport = new System.Windows.Forms.ToolStripButton();
            this.btOtwartyRap = new System.Windows.Forms.ToolStripButton();
            this.btZamknijRaport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btRaportyKasowe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btEksport = new System.Windows.Forms.ToolStripButton();
            this.btDrukujRaport = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btPrzesuniecieKasowe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDrukujRaportKasowy = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.edBilans = new System.Windows.Forms.TextBox();
            this.lbStanKasy = new System.Windows.Forms.Label();
            this.edStanKasyPocz = new System.Windows.Forms.TextBox();
            this.lbStanKasyPocz = new System.Windows.Forms.Label();
            this.edStanKasy = new System.Windows.Forms.TextBox();
            this.btZamknij = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.filterTextBox2 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvKW = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.toolStrip3 = new System.Windows.Forms.ToolStrip();
            this.btDodajKW = new System.Windows.Forms.ToolStripButton();
            this.btEdytujKW = new System.Windows.Forms.ToolStripButton();
            this.btUsunKW = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.edStanKW = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.btDrukKW = new System.Windows.Forms.ToolStripButton();
            this.tsbKWpdf = new System.Windows.Forms.ToolStripButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.odswiezBt = new System.Windows.Forms.Button();
            this.nrKasyCb = new PBR.Common.Controls.MeldanoCheckedComboBox();
            this.wystawilCb = new PBR.Common.Controls.MeldanoCheckedComboBox();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvKP = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.toolStrip4 = new System.Windows.Forms.ToolStrip();
            this.btDodajKP = new System.Windows.Forms.ToolStripButton();
            this.btEdytujKP = new System.Windows.Forms.ToolStripButton();
            this.btUsunKP = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.edStanKP = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.btDrukKP = new System.Windows.Forms.ToolStripButton();
            this.tsbKPPdf = new System.Windows.Forms.ToolStripButton();
            this.panelKasa = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edStatus = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tcDostepneKasy = new System.Windows.Forms.TabControl();
            this.pageGlowna = new System.Windows.Forms.TabPage();
            this.pageKasaPolcard = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pRapZamk.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.toolStrip3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.toolStrip4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelKasa)).BeginInit();
            this.panelKasa.Panel1.SuspendLayout();
            this.panelKasa.Panel2.SuspendLayout();
            this.panelKasa.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tcDostepneKasy.SuspendLayout();
            this.pageGlowna.SuspendLayout();
            this.SuspendLayout();
            // 
            // pRapZamk
            // 
            this.pRapZamk.Controls.Add(this.edDataZamkniecia);
            this.pRapZamk.Controls.Add(this.label6);
            this.pRapZamk.Location = new System.Drawing.Point(787, 0);
            this.pRapZamk.Name = "pRapZamk";
            this.pRapZamk.Size = new System.Drawing.Size(181, 37);
            this.pRapZamk.TabIndex = 41;
            // 
            // edDataZamkniecia
            // 
            this.edDataZamkniecia.AutoSize = true;
            this.edDataZamkniecia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edDataZamkniecia.ForeColor = System.Drawing.Color.Maroon;
            this.edDataZamkniecia.Location = new System.Drawing.Point(97, 11);
            this.edDataZamkniecia.Name = "edDataZamkniecia";
            this.edDataZamkniecia.Size = new System.Drawing.Size(71, 13);
            this.edDataZamkniecia.TabIndex = 44;
            this.edDataZamkniecia.Text = "____-__-__";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(2, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(89, 13);
            this.label6.TabIndex = 42;
            this.label6.Text = "Data zamknięcia:";
            // 
            // edDataOtwarcia
            // 
            this.edDataOtwarcia.AutoSize = true;
            this.edDataOtwarcia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edDataOtwarcia.ForeColor = System.Drawing.Color.Maroon;
            this.edDataOtwarcia.Location = new System.Drawing.Point(688, 11);
            this.edDataOtwarcia.Name = "edDataOtwarcia";
            this.edDataOtwarcia.Size = new System.Drawing.Size(71, 13);
            this.edDataOtwarcia.TabIndex = 40;
            this.edDataOtwarcia.Text = "____-__-__";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label12.Location = new System.Drawing.Point(606, 11);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 13);
            this.label12.TabIndex = 39;
            this.label12.Text = "Data otwarcia:";
            // 
            // edNrRaportu
            // 
            this.edNrRaportu.AutoSize = true;
            this.edNrRaportu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNrRaportu.ForeColor = System.Drawing.Color.Maroon;
            this.edNrRaportu.Location = new System.Drawing.Point(285, 11);
            this.edNrRaportu.Name = "edNrRaportu";
            this.edNrRaportu.Size = new System.Drawing.Size(32, 13);
            this.edNrRaportu.TabIndex = 38;
            this.edNrRaportu.Text = "brak";
            // 
            // lbStatus
            // 
            this.lbStatus.AutoSize = true;
            this.lbStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbStatus.Location = new System.Drawing.Point(399, 11);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(76, 13);
            this.lbStatus.TabIndex = 37;
            this.lbStatus.Text = "Status raportu:";
            // 
            // edNrKasy
            // 
            this.edNrKasy.AutoSize = true;
            this.edNrKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNrKasy.ForeColor = System.Drawing.Color.Maroon;
            this.edNrKasy.Location = new System.Drawing.Point(96, 11);
            this.edNrKasy.Name = "edNrKasy";
            this.edNrKasy.Size = new System.Drawing.Size(14, 13);
            this.edNrKasy.TabIndex = 36;
            this.edNrKasy.Text = "1";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label9.Location = new System.Drawing.Point(14, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(66, 13);
            this.label9.TabIndex = 36;
            this.label9.Text = "Kasa numer:";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btNowyRaport,
            this.btOtwartyRap,
            this.btZamknijRaport,
            this.toolStripSeparator3,
            this.btRaportyKasowe,
            this.toolStripSeparator4,
            this.btEksport,
            this.btDrukujRaport,
            this.toolStripSeparator5,
            this.btPrzesuniecieKasowe,
            this.toolStripSeparator6,
            this.btnDrukujRaportKasowy});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1007, 33);
            this.toolStrip2.TabIndex = 2;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // btNowyRaport
            // 
            this.btNowyRaport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btNowyRaport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btNowyRaport.Image = ((System.Drawing.Image)(resources.GetObject("btNowyRaport.Image")));
            this.btNowyRaport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btNowyRaport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btNowyRaport.Name = "btNowyRaport";
            this.btNowyRaport.Size = new System.Drawing.Size(23, 30);
            this.btNowyRaport.Text = "Nowy raport";
            this.btNowyRaport.Click += new System.EventHandler(this.btNowyRaport_Click);
            // 
            // btOtwartyRap
            // 
            this.btOtwartyRap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btOtwartyRap.Image = ((System.Drawing.Image)(resources.GetObject("btOtwartyRap.Image")));
            this.btOtwartyRap.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btOtwartyRap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btOtwartyRap.Name = "btOtwartyRap";
            this.btOtwartyRap.Size = new System.Drawing.Size(23, 30);
            this.btOtwartyRap.Text = "Otwarty raport";
            this.btOtwartyRap.Click += new System.EventHandler(this.btOtwartyRap_Click);
            // 
            // btZamknijRaport
            // 
            this.btZamknijRaport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZamknijRaport.Image = ((System.Drawing.Image)(resources.GetObject("btZamknijRaport.Image")));
            this.btZamknijRaport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZamknijRaport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZamknijRaport.Name = "btZamknijRaport";
            this.btZamknijRaport.Size = new System.Drawing.Size(27, 30);
            this.btZamknijRaport.Text = "Zamknij raport";
            this.btZamknijRaport.Click += new System.EventHandler(this.btZamknijRaport_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 33);
            // 
            // btRaportyKasowe
            // 
            this.btRaportyKasowe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btRaportyKasowe.Image = ((System.Drawing.Image)(resources.GetObject("btRaportyKasowe.Image")));
            this.btRaportyKasowe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btRaportyKasowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btRaportyKasowe.Name = "btRaportyKasowe";
            this.btRaportyKasowe.Size = new System.Drawing.Size(25, 30);
            this.btRaportyKasowe.Text = "RaportKasowe";
            this.btRaportyKasowe.ToolTipText = "Lista raportów kasowych";
            this.btRaportyKasowe.Click += new System.EventHandler(this.btRaportKasowe_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 33);
            // 
            // btEksport
            // 
            this.btEksport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEksport.Image = ((System.Drawing.Image)(resources.GetObject("btEksport.Image")));
            this.btEksport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEksport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEksport.Name = "btEksport";
            this.btEksport.Size = new System.Drawing.Size(26, 30);
            this.btEksport.Text = "Eksport";
            this.btEksport.Click += new System.EventHandler(this.btEksport_Click);
            // 
            // btDrukujRaport
            // 
            this.btDrukujRaport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDrukujRaport.Image = ((System.Drawing.Image)(resources.GetObject("btDrukujRaport.Image")));
            this.btDrukujRaport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDrukujRaport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDrukujRaport.Name = "btDrukujRaport";
            this.btDrukujRaport.Size = new System.Drawing.Size(30, 30);
            this.btDrukujRaport.Text = "Drukuj raport";
            this.btDrukujRaport.Click += new System.EventHandler(this.btDrukujRaport_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 33);
            // 
            // btPrzesuniecieKasowe
            // 
            this.btPrzesuniecieKasowe.AutoToolTip = false;
            this.btPrzesuniecieKasowe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btPrzesuniecieKasowe.Image = ((System.Drawing.Image)(resources.GetObject("btPrzesuniecieKasowe.Image")));
            this.btPrzesuniecieKasowe.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btPrzesuniecieKasowe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btPrzesuniecieKasowe.Name = "btPrzesuniecieKasowe";
            this.btPrzesuniecieKasowe.Size = new System.Drawing.Size(30, 30);
            this.btPrzesuniecieKasowe.ToolTipText = "Przesunięcie kasowe";
            this.btPrzesuniecieKasowe.Click += new System.EventHandler(this.btPrzesuniecieKasowe_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 33);
            // 
            // btnDrukujRaportKasowy
            // 
            this.btnDrukujRaportKasowy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDrukujRaportKasowy.Image = ((System.Drawing.Image)(resources.GetObject("btnDrukujRaportKasowy.Image")));
            this.btnDrukujRaportKasowy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDrukujRaportKasowy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDrukujRaportKasowy.Name = "btnDrukujRaportKasowy";
            this.btnDrukujRaportKasowy.Size = new System.Drawing.Size(30, 30);
            this.btnDrukujRaportKasowy.Text = "Drukuj raport";
            this.btnDrukujRaportKasowy.Click += new System.EventHandler(this.btnDrukujRaportKasowy_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.edBilans);
            this.panel1.Controls.Add(this.lbStanKasy);
            this.panel1.Controls.Add(this.edStanKasyPocz);
            this.panel1.Controls.Add(this.lbStanKasyPocz);
            this.panel1.Controls.Add(this.edStanKasy);
            this.panel1.Location = new System.Drawing.Point(12, 614);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(985, 38);
            this.panel1.TabIndex = 8;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point(742, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 18;
            this.label1.Text = "Bilans";
            // 
            // edBilans
            // 
            this.edBilans.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edBilans.BackColor = System.Drawing.Color.LightGray;
            this.edBilans.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edBilans.ForeColor = System.Drawing.Color.Blue;
            this.edBilans.Location = new System.Drawing.Point(783, 6);
            this.edBilans.Name = "edBilans";
            this.edBilans.ReadOnly = true;
            this.edBilans.Size = new System.Drawing.Size(146, 20);
            this.edBilans.TabIndex = 17;
            this.edBilans.Text = "0,00";
            this.edBilans.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbStanKasy
            // 
            this.lbStanKasy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbStanKasy.AutoSize = true;
            this.lbStanKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStanKasy.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbStanKasy.Location = new System.Drawing.Point(419, 9);
            this.lbStanKasy.Name = "lbStanKasy";
            this.lbStanKasy.Size = new System.Drawing.Size(54, 13);
            this.lbStanKasy.TabIndex = 16;
            this.lbStanKasy.Text = "Stan kasy";
            // 
            // edStanKasyPocz
            // 
            this.edStanKasyPocz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edStanKasyPocz.BackColor = System.Drawing.Color.LightGray;
            this.edStanKasyPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edStanKasyPocz.ForeColor = System.Drawing.Color.Blue;
            this.edStanKasyPocz.Location = new System.Drawing.Point(176, 6);
            this.edStanKasyPocz.Name = "edStanKasyPocz";
            this.edStanKasyPocz.ReadOnly = true;
            this.edStanKasyPocz.Size = new System.Drawing.Size(146, 20);
            this.edStanKasyPocz.TabIndex = 12;
            this.edStanKasyPocz.Text = "0,00";
            this.edStanKasyPocz.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbStanKasyPocz
            // 
            this.lbStanKasyPocz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbStanKasyPocz.AutoSize = true;
            this.lbStanKasyPocz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbStanKasyPocz.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lbStanKasyPocz.Location = new System.Drawing.Point(42, 9);
            this.lbStanKasyPocz.Name = "lbStanKasyPocz";
            this.lbStanKasyPocz.Size = new System.Drawing.Size(116, 13);
            this.lbStanKasyPocz.TabIndex = 0;
            this.lbStanKasyPocz.Text = "Stan z otwarcia raportu";
            // 
            // edStanKasy
            // 
            this.edStanKasy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.edStanKasy.BackColor = System.Drawing.Color.LightGray;
            this.edStanKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edStanKasy.ForeColor = System.Drawing.Color.Blue;
            this.edStanKasy.Location = new System.Drawing.Point(489, 6);
            this.edStanKasy.Name = "edStanKasy";
            this.edStanKasy.ReadOnly = true;
            this.edStanKasy.Size = new System.Drawing.Size(146, 20);
            this.edStanKasy.TabIndex = 11;
            this.edStanKasy.Text = "0,00";
            this.edStanKasy.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(924, 658);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 9;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.filterTextBox2);
            this.groupBox2.Controls.Add(this.clvKW);
            this.groupBox2.Controls.Add(this.toolStrip3);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(968, 182);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Wypłaty - dokumenty KW ";
            // 
            // filterTextBox2
            // 
            this.filterTextBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterTextBox2.Location = new System.Drawing.Point(10, 26);
            this.filterTextBox2.Margin = new System.Windows.Forms.Padding(4);
            this.filterTextBox2.Name = "filterTextBox2";
            this.filterTextBox2.SelectionStart = 0;
            this.filterTextBox2.Size = new System.Drawing.Size(176, 20);
            this.filterTextBox2.TabIndex = 34;
            this.filterTextBox2.ToolTipEraseText = null;
            // 
            // clvKW
            // 
            this.clvKW.AllowColumnReorder = true;
            this.clvKW.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvKW.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvKW.DefaultItemHeight = 20;
            this.clvKW.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvKW.FilterTextBox = this.filterTextBox2;
            this.clvKW.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clvKW.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clvKW.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvKW.GridLines = SelroTro.Komponenty.TreeList.GridLines.Vertical;
            this.clvKW.InactiveColors = false;
            this.clvKW.KonfigurujKolumny = true;
            this.clvKW.Location = new System.Drawing.Point(10, 55);
            this.clvKW.Name = "clvKW";
            this.clvKW.RozmiarStrony = 50;
            this.clvKW.Size = new System.Drawing.Size(952, 121);
            this.clvKW.TabIndex = 2;
            this.clvKW.ToolTipNaCalejKolumnie = false;
            this.clvKW.VScrollBarValue = 0;
            this.clvKW.SelectedItemsChanged += new System.EventHandler(this.clvKW_SelectedItemsChanged);
            this.clvKW.DoubleClick += new System.EventHandler(this.clvKW_DoubleClick);
            this.clvKW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvKW_KeyDown);
            // 
            // toolStrip3
            // 
            this.toolStrip3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip3.AutoSize = false;
            this.toolStrip3.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajKW,
            this.btEdytujKW,
            this.btUsunKW,
            this.toolStripSeparator1,
            this.edStanKW,
            this.toolStripLabel2,
            this.btDrukKW,
            this.tsbKWpdf});
            this.toolStrip3.Location = new System.Drawing.Point(198, 19);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new System.Drawing.Size(763, 33);
            this.toolStrip3.TabIndex = 33;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // btDodajKW
            // 
            this.btDodajKW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodajKW.Image = ((System.Drawing.Image)(resources.GetObject("btDodajKW.Image")));
            this.btDodajKW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodajKW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodajKW.Name = "btDodajKW";
            this.btDodajKW.Size = new System.Drawing.Size(23, 30);
            this.btDodajKW.Text = "(Ctrl+W)";
            this.btDodajKW.ToolTipText = "Utwórz nowy dokument KW";
            this.btDodajKW.Click += new System.EventHandler(this.btDodajKW_Click);
            // 
            // btEdytujKW
            // 
            this.btEdytujKW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytujKW.Image = ((System.Drawing.Image)(resources.GetObject("btEdytujKW.Image")));
            this.btEdytujKW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytujKW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytujKW.Name = "btEdytujKW";
            this.btEdytujKW.Size = new System.Drawing.Size(23, 30);
            this.btEdytujKW.Text = "Edytuj";
            this.btEdytujKW.Click += new System.EventHandler(this.btEdytujKW_Click);
            // 
            // btUsunKW
            // 
            this.btUsunKW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsunKW.Image = ((System.Drawing.Image)(resources.GetObject("btUsunKW.Image")));
            this.btUsunKW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsunKW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsunKW.Name = "btUsunKW";
            this.btUsunKW.Size = new System.Drawing.Size(30, 30);
            this.btUsunKW.Text = "Usuń";
            this.btUsunKW.Click += new System.EventHandler(this.btUsunKW_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // edStanKW
            // 
            this.edStanKW.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.edStanKW.AutoSize = false;
            this.edStanKW.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edStanKW.Name = "edStanKW";
            this.edStanKW.Size = new System.Drawing.Size(150, 22);
            this.edStanKW.Text = "0,00";
            this.edStanKW.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(113, 30);
            this.toolStripLabel2.Text = "Wypłacono łącznie";
            // 
            // btDrukKW
            // 
            this.btDrukKW.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDrukKW.Image = ((System.Drawing.Image)(resources.GetObject("btDrukKW.Image")));
            this.btDrukKW.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDrukKW.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDrukKW.Name = "btDrukKW";
            this.btDrukKW.Size = new System.Drawing.Size(30, 30);
            this.btDrukKW.Text = "Drukuj";
            this.btDrukKW.Click += new System.EventHandler(this.btDrukKW_Click);
            // 
            // tsbKWpdf
            // 
            this.tsbKWpdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbKWpdf.Image = ((System.Drawing.Image)(resources.GetObject("tsbKWpdf.Image")));
            this.tsbKWpdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbKWpdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKWpdf.Name = "tsbKWpdf";
            this.tsbKWpdf.Size = new System.Drawing.Size(30, 30);
            this.tsbKWpdf.Text = "Drukuj PDF";
            this.tsbKWpdf.Click += new System.EventHandler(this.tsbKWpdf_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.odswiezBt);
            this.groupBox1.Controls.Add(this.nrKasyCb);
            this.groupBox1.Controls.Add(this.wystawilCb);
            this.groupBox1.Controls.Add(this.filterTextBox1);
            this.groupBox1.Controls.Add(this.clvKP);
            this.groupBox1.Controls.Add(this.toolStrip4);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox1.Location = new System.Drawing.Point(3, -3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(965, 305);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Wpływy - dokumenty KP ";
            // 
            // odswiezBt
            // 
            this.odswiezBt.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.odswiezBt.Location = new System.Drawing.Point(659, 25);
            this.odswiezBt.Name = "odswiezBt";
            this.odswiezBt.Size = new System.Drawing.Size(75, 23);
            this.odswiezBt.TabIndex = 35;
            this.odswiezBt.Text = "Odśwież";
            this.odswiezBt.UseVisualStyleBackColor = true;
            this.odswiezBt.Click += new System.EventHandler(this.odswiezBt_Click);
            // 
            // nrKasyCb
            // 
            this.nrKasyCb.CheckOnClick = true;
            this.nrKasyCb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.nrKasyCb.DropDownHeight = 1;
            this.nrKasyCb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.nrKasyCb.FormattingEnabled = true;
            this.nrKasyCb.IntegralHeight = false;
            this.nrKasyCb.Location = new System.Drawing.Point(569, 25);
            this.nrKasyCb.Name = "nrKasyCb";
            this.nrKasyCb.Size = new System.Drawing.Size(84, 21);
            this.nrKasyCb.TabIndex = 34;
            this.nrKasyCb.Text = "Numer kasy";
            this.nrKasyCb.ValueSeparator = ", ";
            // 
            // wystawilCb
            // 
            this.wystawilCb.CheckOnClick = true;
            this.wystawilCb.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.wystawilCb.DropDownHeight = 1;
            this.wystawilCb.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.wystawilCb.FormattingEnabled = true;
            this.wystawilCb.IntegralHeight = false;
            this.wystawilCb.Location = new System.Drawing.Point(357, 25);
            this.wystawilCb.MaximumSize = new System.Drawing.Size(350, 0);
            this.wystawilCb.Name = "wystawilCb";
            this.wystawilCb.Size = new System.Drawing.Size(206, 21);
            this.wystawilCb.TabIndex = 33;
            this.wystawilCb.Text = "Wystawił";
            this.wystawilCb.ValueSeparator = ", ";
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterTextBox1.Location = new System.Drawing.Point(10, 25);
            this.filterTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(176, 20);
            this.filterTextBox1.TabIndex = 32;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvKP
            // 
            this.clvKP.AllowColumnReorder = true;
            this.clvKP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvKP.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvKP.DefaultItemHeight = 20;
            this.clvKP.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvKP.FilterTextBox = this.filterTextBox1;
            this.clvKP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clvKP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.clvKP.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvKP.GridLines = SelroTro.Komponenty.TreeList.GridLines.Vertical;
            this.clvKP.InactiveColors = false;
            this.clvKP.KonfigurujKolumny = true;
            this.clvKP.Location = new System.Drawing.Point(10, 55);
            this.clvKP.Name = "clvKP";
            this.clvKP.RozmiarStrony = 50;
            this.clvKP.Size = new System.Drawing.Size(949, 242);
            this.clvKP.TabIndex = 2;
            this.clvKP.ToolTipNaCalejKolumnie = false;
            this.clvKP.VScrollBarValue = 0;
            this.clvKP.SelectedItemsChanged += new System.EventHandler(this.clvKP_SelectedItemsChanged);
            this.clvKP.DoubleClick += new System.EventHandler(this.clvKP_DoubleClick);
            this.clvKP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clvKP_KeyDown);
            // 
            // toolStrip4
            // 
            this.toolStrip4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip4.AutoSize = false;
            this.toolStrip4.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodajKP,
            this.btEdytujKP,
            this.btUsunKP,
            this.toolStripSeparator2,
            this.edStanKP,
            this.toolStripLabel3,
            this.btDrukKP,
            this.tsbKPPdf});
            this.toolStrip4.Location = new System.Drawing.Point(198, 19);
            this.toolStrip4.Name = "toolStrip4";
            this.toolStrip4.Size = new System.Drawing.Size(761, 33);
            this.toolStrip4.TabIndex = 31;
            this.toolStrip4.Text = "toolStrip4";
            // 
            // btDodajKP
            // 
            this.btDodajKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodajKP.Image = ((System.Drawing.Image)(resources.GetObject("btDodajKP.Image")));
            this.btDodajKP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodajKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodajKP.Name = "btDodajKP";
            this.btDodajKP.Size = new System.Drawing.Size(23, 30);
            this.btDodajKP.Text = "(Ctrl + P)";
            this.btDodajKP.ToolTipText = "Utwórz nowy dokument KP";
            this.btDodajKP.Click += new System.EventHandler(this.btDodajKP_Click);
            // 
            // btEdytujKP
            // 
            this.btEdytujKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytujKP.Image = ((System.Drawing.Image)(resources.GetObject("btEdytujKP.Image")));
            this.btEdytujKP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytujKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytujKP.Name = "btEdytujKP";
            this.btEdytujKP.Size = new System.Drawing.Size(23, 30);
            this.btEdytujKP.Text = "Edytuj";
            this.btEdytujKP.Click += new System.EventHandler(this.btEdytujKP_Click);
            // 
            // btUsunKP
            // 
            this.btUsunKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsunKP.Image = ((System.Drawing.Image)(resources.GetObject("btUsunKP.Image")));
            this.btUsunKP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsunKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsunKP.Name = "btUsunKP";
            this.btUsunKP.Size = new System.Drawing.Size(30, 30);
            this.btUsunKP.Text = "Usuń";
            this.btUsunKP.Click += new System.EventHandler(this.btUsunKP_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 33);
            // 
            // edStanKP
            // 
            this.edStanKP.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.edStanKP.AutoSize = false;
            this.edStanKP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.edStanKP.Name = "edStanKP";
            this.edStanKP.Size = new System.Drawing.Size(100, 22);
            this.edStanKP.Text = "0,00";
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripLabel3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(106, 30);
            this.toolStripLabel3.Text = "Wpłacono łącznie";
            // 
            // btDrukKP
            // 
            this.btDrukKP.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDrukKP.Image = ((System.Drawing.Image)(resources.GetObject("btDrukKP.Image")));
            this.btDrukKP.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDrukKP.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDrukKP.Name = "btDrukKP";
            this.btDrukKP.Size = new System.Drawing.Size(30, 30);
            this.btDrukKP.Text = "Drukuj";
            this.btDrukKP.Click += new System.EventHandler(this.btDrukKP_Click);
            // 
            // tsbKPPdf
            // 
            this.tsbKPPdf.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbKPPdf.Image = ((System.Drawing.Image)(resources.GetObject("tsbKPPdf.Image")));
            this.tsbKPPdf.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbKPPdf.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbKPPdf.Name = "tsbKPPdf";
            this.tsbKPPdf.Size = new System.Drawing.Size(30, 30);
            this.tsbKPPdf.Text = "Drukuj PDF";
            this.tsbKPPdf.Click += new System.EventHandler(this.tsbKPPdf_Click);
            // 
            // panelKasa
            // 
            this.panelKasa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelKasa.Location = new System.Drawing.Point(3, 3);
            this.panelKasa.Name = "panelKasa";
            this.panelKasa.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // panelKasa.Panel1
            // 
            this.panelKasa.Panel1.Controls.Add(this.groupBox1);
            this.panelKasa.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            // 
            // panelKasa.Panel2
            // 
            this.panelKasa.Panel2.Controls.Add(this.groupBox2);
            this.panelKasa.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.panelKasa.Size = new System.Drawing.Size(971, 496);
            this.panelKasa.SplitterDistance = 304;
            this.panelKasa.TabIndex = 11;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 663);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 13);
            this.label2.TabIndex = 20;
            this.label2.Text = "CTRL-R (odśwież)";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel2.Controls.Add(this.pRapZamk);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.edDataOtwarcia);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.edNrKasy);
            this.panel2.Controls.Add(this.edStatus);
            this.panel2.Controls.Add(this.edNrRaportu);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.lbStatus);
            this.panel2.Location = new System.Drawing.Point(12, 35);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(985, 37);
            this.panel2.TabIndex = 42;
            // 
            // edStatus
            // 
            this.edStatus.AutoSize = true;
            this.edStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edStatus.ForeColor = System.Drawing.Color.Maroon;
            this.edStatus.Location = new System.Drawing.Point(478, 11);
            this.edStatus.Name = "edStatus";
            this.edStatus.Size = new System.Drawing.Size(32, 13);
            this.edStatus.TabIndex = 38;
            this.edStatus.Text = "brak";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(205, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 13);
            this.label3.TabIndex = 37;
            this.label3.Text = "Raport numer:";
            // 
            // tcDostepneKasy
            // 
            this.tcDostepneKasy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcDostepneKasy.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcDostepneKasy.Controls.Add(this.pageGlowna);
            this.tcDostepneKasy.Controls.Add(this.pageKasaPolcard);
            this.tcDostepneKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tcDostepneKasy.ImageList = this.imageList1;
            this.tcDostepneKasy.Location = new System.Drawing.Point(12, 78);
            this.tcDostepneKasy.Name = "tcDostepneKasy";
            this.tcDostepneKasy.SelectedIndex = 0;
            this.tcDostepneKasy.Size = new System.Drawing.Size(985, 534);
            this.tcDostepneKasy.TabIndex = 43;
            this.tcDostepneKasy.SelectedIndexChanged += new System.EventHandler(this.tcDostepneKasy_SelectedIndexChanged);
            // 
            // pageGlowna
            // 
            this.pageGlowna.Controls.Add(this.panelKasa);
            this.pageGlowna.Location = new System.Drawing.Point(4, 28);
            this.pageGlowna.Name = "pageGlowna";
            this.pageGlowna.Padding = new System.Windows.Forms.Padding(3);
            this.pageGlowna.Size = new System.Drawing.Size(977, 502);
            this.pageGlowna.TabIndex = 1;
            this.pageGlowna.Text = "Kasa główna";
            this.pageGlowna.UseVisualStyleBackColor = true;
            // 
            // pageKasaPolcard
            // 
            this.pageKasaPolcard.Location = new System.Drawing.Point(4, 28);
            this.pageKasaPolcard.Name = "pageKasaPolcard";
            this.pageKasaPolcard.Padding = new System.Windows.Forms.Padding(3);
            this.pageKasaPolcard.Size = new System.Drawing.Size(977, 502);
            this.pageKasaPolcard.TabIndex = 2;
            this.pageKasaPolcard.Text = "Kasa spłat Polcard";
            this.pageKasaPolcard.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "user-silhouette.png");
            this.imageList1.Images.SetKeyName(1, "users.png");
            // 
            // FmKasa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1007, 693);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tcDostepneKasy);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Name = "FmKasa";
            this.ShowIcon = false;
            this.Text = "Form1";
            this.Activated += new System.EventHandler(this.FmKasa_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmKasa_FormClosing);
            this.Shown += new System.EventHandler(this.FmKasa_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmKasa_KeyDown);
            this.pRapZamk.ResumeLayout(false);
            this.pRapZamk.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.toolStrip4.ResumeLayout(false);
            this.toolStrip4.PerformLayout();
            this.panelKasa.Panel1.ResumeLayout(false);
            this.panelKasa.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelKasa)).EndInit();
            this.panelKasa.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tcDostepneKasy.ResumeLayout(false);
            this.pageGlowna.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label edNrKasy;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton btNowyRaport;
        private System.Windows.Forms.Label edNrRaportu;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label edDataOtwarcia;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbStanKasy;
        private System.Windows.Forms.TextBox edStanKasyPocz;
        private System.Windows.Forms.Label lbStanKasyPocz;
        private System.Windows.Forms.TextBox edStanKasy;
        private System.Windows.Forms.ToolStripButton btZamknijRaport;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox edBilans;
        private System.Windows.Forms.Panel pRapZamk;
        private System.Windows.Forms.Label edDataZamkniecia;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ToolStripButton btOtwartyRap;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton btRaportyKasowe;
        private System.Windows.Forms.GroupBox groupBox2;
        private SelroTro.Komponenty.TreeList.ContainerListView clvKW;
        private System.Windows.Forms.ToolStrip toolStrip3;
        private System.Windows.Forms.ToolStripButton btDodajKW;
        private System.Windows.Forms.ToolStripButton btEdytujKW;
        private System.Windows.Forms.ToolStripButton btUsunKW;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel edStanKW;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.GroupBox groupBox1;
        private SelroTro.Komponenty.TreeList.ContainerListView clvKP;
        private System.Windows.Forms.ToolStrip toolStrip4;
        private System.Windows.Forms.ToolStripButton btDodajKP;
        private System.Windows.Forms.ToolStripButton btEdytujKP;
        private System.Windows.Forms.ToolStripButton btUsunKP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel edStanKP;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.SplitContainer panelKasa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label edStatus;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolStripButton btDrukKW;
        private System.Windows.Forms.ToolStripButton btDrukKP;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton btEksport;
        private System.Windows.Forms.ToolStripButton btDrukujRaport;
        private System.Windows.Forms.TabControl tcDostepneKasy;
        private System.Windows.Forms.TabPage pageGlowna;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton btPrzesuniecieKasowe;
        private System.Windows.Forms.ImageList imageList1;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox2;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.TabPage pageKasaPolcard;
        private System.Windows.Forms.ToolStripButton tsbKWpdf;
        private System.Windows.Forms.ToolStripButton tsbKPPdf;
        private System.Windows.Forms.ToolStripButton btnDrukujRaportKasowy;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private PBR.Common.Controls.MeldanoCheckedComboBox nrKasyCb;
        private PBR.Common.Controls.MeldanoCheckedComboBox wystawilCb;
        private System.Windows.Forms.Button odswiezBt;
    }
}
