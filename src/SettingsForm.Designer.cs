namespace Zenrilin
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.ComboBox comboVybratKartu;
        private System.Windows.Forms.GroupBox gbPopisPolozek;
        private System.Windows.Forms.Label lblVybratKartu;
        private System.Windows.Forms.TextBox txtProTisk;
        private System.Windows.Forms.Label lblProTisk;
        private System.Windows.Forms.TextBox txtPolozka1;
        private System.Windows.Forms.Button butUlozitAZavrit;
        private System.Windows.Forms.Button butVyprazdnit;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.TextBox txtPolozka2;
        private System.Windows.Forms.TextBox txtPolozka3;
        private System.Windows.Forms.TextBox txtPolozka10;
        private System.Windows.Forms.TextBox txtPolozka9;
        private System.Windows.Forms.TextBox txtPolozka8;
        private System.Windows.Forms.TextBox txtPolozka7;
        private System.Windows.Forms.TextBox txtPolozka6;
        private System.Windows.Forms.TextBox txtPolozka5;
        private System.Windows.Forms.TextBox txtPolozka4;
        private System.Windows.Forms.Label lblPocet;
        private System.Windows.Forms.RadioButton rb10;
        private System.Windows.Forms.RadioButton rb7;
        private System.Windows.Forms.RadioButton rb8;
        private System.Windows.Forms.RadioButton rb9;
        private System.Windows.Forms.FlowLayoutPanel flowNastaveniPolozky;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Zenrilin.SettingsForm));   
            this.comboVybratKartu = new System.Windows.Forms.ComboBox();
            this.gbPopisPolozek = new System.Windows.Forms.GroupBox();
            this.flowNastaveniPolozky = new System.Windows.Forms.FlowLayoutPanel();
            this.txtPolozka1 = new System.Windows.Forms.TextBox();
            this.txtPolozka2 = new System.Windows.Forms.TextBox();
            this.txtPolozka3 = new System.Windows.Forms.TextBox();
            this.txtPolozka4 = new System.Windows.Forms.TextBox();
            this.txtPolozka5 = new System.Windows.Forms.TextBox();
            this.txtPolozka6 = new System.Windows.Forms.TextBox();
            this.txtPolozka7 = new System.Windows.Forms.TextBox();
            this.txtPolozka8 = new System.Windows.Forms.TextBox();
            this.txtPolozka9 = new System.Windows.Forms.TextBox();
            this.txtPolozka10 = new System.Windows.Forms.TextBox();
            this.rb7 = new System.Windows.Forms.RadioButton();
            this.rb8 = new System.Windows.Forms.RadioButton();
            this.rb9 = new System.Windows.Forms.RadioButton();
            this.lblPocet = new System.Windows.Forms.Label();
            this.rb10 = new System.Windows.Forms.RadioButton();
            this.lblVybratKartu = new System.Windows.Forms.Label();
            this.txtProTisk = new System.Windows.Forms.TextBox();
            this.lblProTisk = new System.Windows.Forms.Label();
            this.butUlozitAZavrit = new System.Windows.Forms.Button();
            this.butVyprazdnit = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.gbPopisPolozek.SuspendLayout();
            this.flowNastaveniPolozky.SuspendLayout();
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
            // comboVybratKartu
            // 
            this.comboVybratKartu.BackColor = System.Drawing.Color.LightCyan;
            this.comboVybratKartu.FormattingEnabled = true;
            this.comboVybratKartu.Location = new System.Drawing.Point(81, 11);
            this.comboVybratKartu.Name = "comboVybratKartu";
            this.comboVybratKartu.Size = new System.Drawing.Size(241, 21);
            this.comboVybratKartu.TabIndex = 1;
            this.comboVybratKartu.TextChanged += new System.EventHandler(this.comboVybratKartu_TextChanged);
            // 
            // gbPopisPolozek
            // 
            this.gbPopisPolozek.Controls.Add(this.flowNastaveniPolozky);
            this.gbPopisPolozek.Controls.Add(this.rb7);
            this.gbPopisPolozek.Controls.Add(this.rb8);
            this.gbPopisPolozek.Controls.Add(this.rb9);
            this.gbPopisPolozek.Controls.Add(this.lblPocet);
            this.gbPopisPolozek.Controls.Add(this.rb10);
            this.gbPopisPolozek.Location = new System.Drawing.Point(11, 61);
            this.gbPopisPolozek.Name = "gbPopisPolozek";
            this.gbPopisPolozek.Size = new System.Drawing.Size(319, 303);
            this.gbPopisPolozek.TabIndex = 4;
            this.gbPopisPolozek.TabStop = false;
            // 
            // flowNastaveniPolozky
            // 
            this.flowNastaveniPolozky.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka1);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka2);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka3);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka4);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka5);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka6);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka7);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka8);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka9);
            this.flowNastaveniPolozky.Controls.Add(this.txtPolozka10);
            this.flowNastaveniPolozky.Location = new System.Drawing.Point(7, 12);
            this.flowNastaveniPolozky.Name = "flowNastaveniPolozky";
            this.flowNastaveniPolozky.Size = new System.Drawing.Size(305, 261);
            this.flowNastaveniPolozky.TabIndex = 197;
            // 
            // txtPolozka1
            // 
            this.txtPolozka1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPolozka1.Location = new System.Drawing.Point(3, 3);
            this.txtPolozka1.Name = "txtPolozka1";
            this.txtPolozka1.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka1.TabIndex = 1;
            this.txtPolozka1.Text = "Popis1";
            // 
            // txtPolozka2
            // 
            this.txtPolozka2.Location = new System.Drawing.Point(3, 29);
            this.txtPolozka2.Name = "txtPolozka2";
            this.txtPolozka2.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka2.TabIndex = 2;
            this.txtPolozka2.Text = "Popis2";
            // 
            // txtPolozka3
            // 
            this.txtPolozka3.Location = new System.Drawing.Point(3, 55);
            this.txtPolozka3.Name = "txtPolozka3";
            this.txtPolozka3.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka3.TabIndex = 3;
            this.txtPolozka3.Text = "Popis3";
            // 
            // txtPolozka4
            // 
            this.txtPolozka4.Location = new System.Drawing.Point(3, 81);
            this.txtPolozka4.Name = "txtPolozka4";
            this.txtPolozka4.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka4.TabIndex = 4;
            this.txtPolozka4.Text = "Popis4";
            // 
            // txtPolozka5
            // 
            this.txtPolozka5.Location = new System.Drawing.Point(3, 107);
            this.txtPolozka5.Name = "txtPolozka5";
            this.txtPolozka5.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka5.TabIndex = 5;
            this.txtPolozka5.Text = "Popis5";
            // 
            // txtPolozka6
            // 
            this.txtPolozka6.Location = new System.Drawing.Point(3, 133);
            this.txtPolozka6.Name = "txtPolozka6";
            this.txtPolozka6.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka6.TabIndex = 6;
            this.txtPolozka6.Text = "Popis6";
            // 
            // txtPolozka7
            // 
            this.txtPolozka7.Location = new System.Drawing.Point(3, 159);
            this.txtPolozka7.Name = "txtPolozka7";
            this.txtPolozka7.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka7.TabIndex = 7;
            this.txtPolozka7.Text = "Popis7";
            // 
            // txtPolozka8
            // 
            this.txtPolozka8.Location = new System.Drawing.Point(3, 185);
            this.txtPolozka8.Name = "txtPolozka8";
            this.txtPolozka8.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka8.TabIndex = 7;
            this.txtPolozka8.Text = "Popis8";
            // 
            // txtPolozka9
            // 
            this.txtPolozka9.Location = new System.Drawing.Point(3, 211);
            this.txtPolozka9.Name = "txtPolozka9";
            this.txtPolozka9.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka9.TabIndex = 9;
            this.txtPolozka9.Text = "Popis9";
            // 
            // txtPolozka10
            // 
            this.txtPolozka10.Location = new System.Drawing.Point(3, 237);
            this.txtPolozka10.Name = "txtPolozka10";
            this.txtPolozka10.Size = new System.Drawing.Size(296, 20);
            this.txtPolozka10.TabIndex = 10;
            this.txtPolozka10.Text = "Popis10";
            // 
            // rb7
            // 
            this.rb7.AutoSize = true;
            this.rb7.Location = new System.Drawing.Point(228, 275);
            this.rb7.Name = "rb7";
            this.rb7.Size = new System.Drawing.Size(31, 17);
            this.rb7.TabIndex = 14;
            this.rb7.TabStop = true;
            this.rb7.Text = "7";
            this.rb7.UseVisualStyleBackColor = true;
            this.rb7.CheckedChanged += new System.EventHandler(this.rbPocet_CheckedChanged);
            // 
            // rb8
            // 
            this.rb8.AutoSize = true;
            this.rb8.Location = new System.Drawing.Point(184, 275);
            this.rb8.Name = "rb8";
            this.rb8.Size = new System.Drawing.Size(31, 17);
            this.rb8.TabIndex = 13;
            this.rb8.TabStop = true;
            this.rb8.Text = "8";
            this.rb8.UseVisualStyleBackColor = true;
            this.rb8.CheckedChanged += new System.EventHandler(this.rbPocet_CheckedChanged);
            // 
            // rb9
            // 
            this.rb9.AutoSize = true;
            this.rb9.Location = new System.Drawing.Point(140, 275);
            this.rb9.Name = "rb9";
            this.rb9.Size = new System.Drawing.Size(31, 17);
            this.rb9.TabIndex = 12;
            this.rb9.TabStop = true;
            this.rb9.Text = "9";
            this.rb9.UseVisualStyleBackColor = true;
            this.rb9.CheckedChanged += new System.EventHandler(this.rbPocet_CheckedChanged);
            // 
            // lblPocet
            // 
            this.lblPocet.AutoSize = true;
            this.lblPocet.Location = new System.Drawing.Point(7, 279);
            this.lblPocet.Name = "lblPocet";
            this.lblPocet.Size = new System.Drawing.Size(35, 13);
            this.lblPocet.TabIndex = 196;
            this.lblPocet.Text = "Počet";
            // 
            // rb10
            // 
            this.rb10.AutoSize = true;
            this.rb10.Location = new System.Drawing.Point(90, 275);
            this.rb10.Name = "rb10";
            this.rb10.Size = new System.Drawing.Size(37, 17);
            this.rb10.TabIndex = 11;
            this.rb10.TabStop = true;
            this.rb10.Text = "10";
            this.rb10.UseVisualStyleBackColor = true;
            this.rb10.CheckedChanged += new System.EventHandler(this.rbPocet_CheckedChanged);
            // 
            // lblVybratKartu
            // 
            this.lblVybratKartu.Location = new System.Drawing.Point(13, 8);
            this.lblVybratKartu.Name = "lblVybratKartu";
            this.lblVybratKartu.Size = new System.Drawing.Size(64, 27);
            this.lblVybratKartu.TabIndex = 182;
            this.lblVybratKartu.Text = "Vybrat kartu";
            this.lblVybratKartu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtProTisk
            // 
            this.txtProTisk.Location = new System.Drawing.Point(81, 38);
            this.txtProTisk.Name = "txtProTisk";
            this.txtProTisk.Size = new System.Drawing.Size(241, 20);
            this.txtProTisk.TabIndex = 3;
            this.txtProTisk.TextChanged += new System.EventHandler(this.txtProTisk_TextChanged);
            // 
            // lblProTisk
            // 
            this.lblProTisk.AutoSize = true;
            this.lblProTisk.Location = new System.Drawing.Point(13, 41);
            this.lblProTisk.Name = "lblProTisk";
            this.lblProTisk.Size = new System.Drawing.Size(42, 13);
            this.lblProTisk.TabIndex = 185;
            this.lblProTisk.Text = "Pro tisk";
            // 
            // butUlozitAZavrit
            // 
            this.butUlozitAZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butUlozitAZavrit.Location = new System.Drawing.Point(122, 370);
            this.butUlozitAZavrit.Name = "butUlozitAZavrit";
            this.butUlozitAZavrit.Size = new System.Drawing.Size(90, 23);
            this.butUlozitAZavrit.TabIndex = 6;
            this.butUlozitAZavrit.Text = "Uložit a zavřít";
            this.butUlozitAZavrit.UseVisualStyleBackColor = false;
            this.butUlozitAZavrit.Click += new System.EventHandler(this.butUlozitAZavrit_Click);
            // 
            // butVyprazdnit
            // 
            this.butVyprazdnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butVyprazdnit.BackColor = System.Drawing.Color.Aquamarine;
            this.butVyprazdnit.Location = new System.Drawing.Point(24, 370);
            this.butVyprazdnit.Name = "butVyprazdnit";
            this.butVyprazdnit.Size = new System.Drawing.Size(90, 23);
            this.butVyprazdnit.TabIndex = 5;
            this.butVyprazdnit.Text = "Vyprázdnit";
            this.butVyprazdnit.UseVisualStyleBackColor = false;
            this.butVyprazdnit.Click += new System.EventHandler(this.butVyprazdnit_Click);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butZavrit.Location = new System.Drawing.Point(220, 370);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 7;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // NastaveniUniverzalniA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(340, 402);
            this.Controls.Add(this.butUlozitAZavrit);
            this.Controls.Add(this.butVyprazdnit);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.txtProTisk);
            this.Controls.Add(this.lblProTisk);
            this.Controls.Add(this.lblVybratKartu);
            this.Controls.Add(this.gbPopisPolozek);
            this.Controls.Add(this.comboVybratKartu);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NastaveniUniverzalniA";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NastaveniUniverzalniA";
            this.Load += new System.EventHandler(this.NastaveniUniverzalniA_Load);
            this.gbPopisPolozek.ResumeLayout(false);
            this.gbPopisPolozek.PerformLayout();
            this.flowNastaveniPolozky.ResumeLayout(false);
            this.flowNastaveniPolozky.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
