namespace Zenrilin
{
    partial class StatisticsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatisticsForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gridStatistika = new System.Windows.Forms.DataGridView();
            this.Karta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PocetKusu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PorizovaciCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.AktualniCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ProdejniCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistika)).BeginInit();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("smallImageList.ImageStream")));
            this.smallImageList.Images.SetKeyName(0, "");
            this.smallImageList.Images.SetKeyName(1, "");
            this.smallImageList.Images.SetKeyName(2, "");
            this.smallImageList.Images.SetKeyName(3, "");
            this.smallImageList.Images.SetKeyName(4, "");
            this.smallImageList.Images.SetKeyName(5, "");
            this.smallImageList.Images.SetKeyName(6, "");
            this.smallImageList.Images.SetKeyName(7, "");
            this.smallImageList.Images.SetKeyName(8, "");
            this.smallImageList.Images.SetKeyName(9, "");
            this.smallImageList.Images.SetKeyName(10, "");
            this.smallImageList.Images.SetKeyName(11, "");
            this.smallImageList.Images.SetKeyName(12, "");
            this.smallImageList.Images.SetKeyName(13, "");
            this.smallImageList.Images.SetKeyName(14, "");
            this.smallImageList.Images.SetKeyName(15, "");
            this.smallImageList.Images.SetKeyName(16, "");
            this.smallImageList.Images.SetKeyName(17, "");
            this.smallImageList.Images.SetKeyName(18, "");
            this.smallImageList.Images.SetKeyName(19, "");
            this.smallImageList.Images.SetKeyName(20, "");
            this.smallImageList.Images.SetKeyName(21, "");
            this.smallImageList.Images.SetKeyName(22, "");
            this.smallImageList.Images.SetKeyName(23, "");
            this.smallImageList.Images.SetKeyName(24, "");
            this.smallImageList.Images.SetKeyName(25, "");
            this.smallImageList.Images.SetKeyName(26, "");
            this.smallImageList.Images.SetKeyName(27, "");
            this.smallImageList.Images.SetKeyName(28, "");
            this.smallImageList.Images.SetKeyName(29, "");
            this.smallImageList.Images.SetKeyName(30, "");
            this.smallImageList.Images.SetKeyName(31, "");
            this.smallImageList.Images.SetKeyName(32, "");
            this.smallImageList.Images.SetKeyName(33, "");
            this.smallImageList.Images.SetKeyName(34, "");
            this.smallImageList.Images.SetKeyName(35, "");
            this.smallImageList.Images.SetKeyName(36, "");
            this.smallImageList.Images.SetKeyName(37, "");
            this.smallImageList.Images.SetKeyName(38, "");
            this.smallImageList.Images.SetKeyName(39, "");
            this.smallImageList.Images.SetKeyName(40, "");
            this.smallImageList.Images.SetKeyName(41, "");
            this.smallImageList.Images.SetKeyName(42, "");
            this.smallImageList.Images.SetKeyName(43, "");
            this.smallImageList.Images.SetKeyName(44, "");
            this.smallImageList.Images.SetKeyName(45, "");
            this.smallImageList.Images.SetKeyName(46, "");
            this.smallImageList.Images.SetKeyName(47, "");
            this.smallImageList.Images.SetKeyName(48, "today.png");
            this.smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
            this.smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
            this.smallImageList.Images.SetKeyName(51, "");
            this.smallImageList.Images.SetKeyName(52, "slozka.ico");
            this.smallImageList.Images.SetKeyName(53, "pohled.ico");
            this.smallImageList.Images.SetKeyName(54, "modul.ico");
            this.smallImageList.Images.SetKeyName(55, "ico_suma.ico");
            this.smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
            this.smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
            this.smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
            this.smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
            this.smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
            this.smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
            this.smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
            this.smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
            this.smallImageList.Images.SetKeyName(64, "Refresh.ico");
            this.smallImageList.Images.SetKeyName(65, "search.ico");
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(548, 501);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 13;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // gridStatistika
            // 
            this.gridStatistika.AllowUserToAddRows = false;
            this.gridStatistika.AllowUserToDeleteRows = false;
            this.gridStatistika.AllowUserToResizeColumns = false;
            this.gridStatistika.AllowUserToResizeRows = false;
            this.gridStatistika.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridStatistika.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridStatistika.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Karta,
            this.PocetKusu,
            this.PorizovaciCena,
            this.AktualniCena,
            this.ProdejniCena});
            this.gridStatistika.Location = new System.Drawing.Point(12, 12);
            this.gridStatistika.Name = "gridStatistika";
            this.gridStatistika.ReadOnly = true;
            this.gridStatistika.RowHeadersVisible = false;
            this.gridStatistika.Size = new System.Drawing.Size(628, 483);
            this.gridStatistika.TabIndex = 0;
            // 
            // Karta
            // 
            this.Karta.HeaderText = "Karta";
            this.Karta.Name = "Karta";
            this.Karta.ReadOnly = true;
            this.Karta.Width = 120;
            // 
            // PocetKusu
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.PocetKusu.DefaultCellStyle = dataGridViewCellStyle1;
            this.PocetKusu.HeaderText = "Počet kusů";
            this.PocetKusu.Name = "PocetKusu";
            this.PocetKusu.ReadOnly = true;
            this.PocetKusu.Width = 120;
            // 
            // PorizovaciCena
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.PorizovaciCena.DefaultCellStyle = dataGridViewCellStyle2;
            this.PorizovaciCena.HeaderText = "Pořizovací cena";
            this.PorizovaciCena.Name = "PorizovaciCena";
            this.PorizovaciCena.ReadOnly = true;
            this.PorizovaciCena.Width = 120;
            // 
            // AktualniCena
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.AktualniCena.DefaultCellStyle = dataGridViewCellStyle3;
            this.AktualniCena.HeaderText = "Aktuální cena";
            this.AktualniCena.Name = "AktualniCena";
            this.AktualniCena.ReadOnly = true;
            this.AktualniCena.Width = 120;
            // 
            // ProdejniCena
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopRight;
            this.ProdejniCena.DefaultCellStyle = dataGridViewCellStyle4;
            this.ProdejniCena.HeaderText = "Prodejní cena";
            this.ProdejniCena.Name = "ProdejniCena";
            this.ProdejniCena.ReadOnly = true;
            this.ProdejniCena.Width = 120;
            // 
            // StatisticsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(652, 536);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.gridStatistika);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StatistikaUniverzalni";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "StatistikaUniverzalni";
            this.Load += new System.EventHandler(this.StatisticsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridStatistika)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.DataGridView gridStatistika;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.DataGridViewTextBoxColumn Karta;
        private System.Windows.Forms.DataGridViewTextBoxColumn PocetKusu;
        private System.Windows.Forms.DataGridViewTextBoxColumn PorizovaciCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn AktualniCena;
        private System.Windows.Forms.DataGridViewTextBoxColumn ProdejniCena;
    }
}
