using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
	public partial class ExportForm2 : CollectionForm
	{
		/// <summary>
		/// Builds the dialog layout; controls are created before layout is suspended and resumed
		/// once at the end.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(ExportForm2));
			lblVlastniAdresar = new Label();
			tableLayoutPanel6 = new TableLayoutPanel();
			chkZobrazitVelicinyVSeznamech = new CheckBox();
			chkZobrazitStavy = new CheckBox();
			chkZobrazitMerneJednotky = new CheckBox();
			tableLayoutPanel5 = new TableLayoutPanel();
			chkZobrazitTyp = new CheckBox();
			chkListyVse = new CheckBox();
			chkZobrazitCeny = new CheckBox();
			tableLayoutPanel4 = new TableLayoutPanel();
			allRadio = new RadioButton();
			rbJenBezCeny = new RadioButton();
			rbJenSCenou = new RadioButton();
			tableLayoutPanel3 = new TableLayoutPanel();
			rbPorizovaciCena = new RadioButton();
			rbProdejniCena = new RadioButton();
			rbAktualniCena = new RadioButton();
			butUlozit = new Button();
			chkPrepisovatHtml = new CheckBox();
			lblProbihaGenerovaniHtml = new Label();
			lblPozadovaneMisto = new Label();
			lblDostupneMisto = new Label();
			chkVytvoritHtmlText = new CheckBox();
			embedImagesCheck = new CheckBox();
			butVybratCestu = new Button();
			txtCesta = new TextBox();
			lblCesta = new Label();
			butGenerovatHtml = new Button();
			butZavrit = new Button();
			embedFilterCheck = new CheckBox();
			txtVlastniAdresar = new TextBox();
			lblVlastniNazev = new Label();
			txtVlastniNazev = new TextBox();
			tableLayoutPanel6.SuspendLayout();
			tableLayoutPanel5.SuspendLayout();
			tableLayoutPanel4.SuspendLayout();
			tableLayoutPanel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// smallImageList
			// 
			smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
			smallImageList.Images.SetKeyName(0, "");
			smallImageList.Images.SetKeyName(1, "");
			smallImageList.Images.SetKeyName(2, "");
			smallImageList.Images.SetKeyName(3, "");
			smallImageList.Images.SetKeyName(4, "");
			smallImageList.Images.SetKeyName(5, "");
			smallImageList.Images.SetKeyName(6, "");
			smallImageList.Images.SetKeyName(7, "");
			smallImageList.Images.SetKeyName(8, "");
			smallImageList.Images.SetKeyName(9, "");
			smallImageList.Images.SetKeyName(10, "");
			smallImageList.Images.SetKeyName(11, "");
			smallImageList.Images.SetKeyName(12, "");
			smallImageList.Images.SetKeyName(13, "");
			smallImageList.Images.SetKeyName(14, "");
			smallImageList.Images.SetKeyName(15, "");
			smallImageList.Images.SetKeyName(16, "");
			smallImageList.Images.SetKeyName(17, "");
			smallImageList.Images.SetKeyName(18, "");
			smallImageList.Images.SetKeyName(19, "");
			smallImageList.Images.SetKeyName(20, "");
			smallImageList.Images.SetKeyName(21, "");
			smallImageList.Images.SetKeyName(22, "");
			smallImageList.Images.SetKeyName(23, "");
			smallImageList.Images.SetKeyName(24, "");
			smallImageList.Images.SetKeyName(25, "");
			smallImageList.Images.SetKeyName(26, "");
			smallImageList.Images.SetKeyName(27, "");
			smallImageList.Images.SetKeyName(28, "");
			smallImageList.Images.SetKeyName(29, "");
			smallImageList.Images.SetKeyName(30, "");
			smallImageList.Images.SetKeyName(31, "");
			smallImageList.Images.SetKeyName(32, "");
			smallImageList.Images.SetKeyName(33, "");
			smallImageList.Images.SetKeyName(34, "");
			smallImageList.Images.SetKeyName(35, "");
			smallImageList.Images.SetKeyName(36, "");
			smallImageList.Images.SetKeyName(37, "");
			smallImageList.Images.SetKeyName(38, "");
			smallImageList.Images.SetKeyName(39, "");
			smallImageList.Images.SetKeyName(40, "");
			smallImageList.Images.SetKeyName(41, "");
			smallImageList.Images.SetKeyName(42, "");
			smallImageList.Images.SetKeyName(43, "");
			smallImageList.Images.SetKeyName(44, "");
			smallImageList.Images.SetKeyName(45, "");
			smallImageList.Images.SetKeyName(46, "");
			smallImageList.Images.SetKeyName(47, "");
			smallImageList.Images.SetKeyName(48, "today.png");
			smallImageList.Images.SetKeyName(49, "TRUCK.ICO");
			smallImageList.Images.SetKeyName(50, "nastaveni_sloupcu.ico");
			smallImageList.Images.SetKeyName(51, "");
			smallImageList.Images.SetKeyName(52, "slozka.ico");
			smallImageList.Images.SetKeyName(53, "pohled.ico");
			smallImageList.Images.SetKeyName(54, "modul.ico");
			smallImageList.Images.SetKeyName(55, "ico_suma.ico");
			smallImageList.Images.SetKeyName(56, "ico_maximum.ico");
			smallImageList.Images.SetKeyName(57, "ico_minimum.ico");
			smallImageList.Images.SetKeyName(58, "ico_prumer.ico");
			smallImageList.Images.SetKeyName(59, "ico_filtr_add.ico");
			smallImageList.Images.SetKeyName(60, "ico_filtr_del.ico");
			smallImageList.Images.SetKeyName(61, "ico_add_trasa.ico");
			smallImageList.Images.SetKeyName(62, "ico_edit_trasa.ico");
			smallImageList.Images.SetKeyName(63, "ico_del_trasa.ico");
			smallImageList.Images.SetKeyName(64, "Refresh.ico");
			smallImageList.Images.SetKeyName(65, "search.ico");
			// 
			// lblVlastniAdresar
			// 
			lblVlastniAdresar.AutoSize = true;
			lblVlastniAdresar.Location = new Point(5, 41);
			lblVlastniAdresar.Name = "lblVlastniAdresar";
			lblVlastniAdresar.Size = new Size(79, 13);
			lblVlastniAdresar.TabIndex = 39;
			lblVlastniAdresar.Text = "Vlastní adresář";
			// 
			// tableLayoutPanel6
			// 
			tableLayoutPanel6.ColumnCount = 3;
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25f));
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
			tableLayoutPanel6.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35f));
			tableLayoutPanel6.Controls.Add(chkZobrazitVelicinyVSeznamech, 0, 0);
			tableLayoutPanel6.Controls.Add(chkZobrazitStavy, 0, 0);
			tableLayoutPanel6.Controls.Add(chkZobrazitMerneJednotky, 2, 0);
			tableLayoutPanel6.Location = new Point(5, 130);
			tableLayoutPanel6.Name = "tableLayoutPanel6";
			tableLayoutPanel6.RowCount = 1;
			tableLayoutPanel6.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel6.Size = new Size(488, 23);
			tableLayoutPanel6.TabIndex = 22;
			// 
			// chkZobrazitVelicinyVSeznamech
			// 
			chkZobrazitVelicinyVSeznamech.AutoSize = true;
			chkZobrazitVelicinyVSeznamech.Location = new Point(125, 3);
			chkZobrazitVelicinyVSeznamech.Name = "chkZobrazitVelicinyVSeznamech";
			chkZobrazitVelicinyVSeznamech.Size = new Size(156, 17);
			chkZobrazitVelicinyVSeznamech.TabIndex = 2;
			chkZobrazitVelicinyVSeznamech.Text = "Zobrazit veličiny v seznamu";
			chkZobrazitVelicinyVSeznamech.UseVisualStyleBackColor = true;
			// 
			// chkZobrazitStavy
			// 
			chkZobrazitStavy.AutoSize = true;
			chkZobrazitStavy.Location = new Point(3, 3);
			chkZobrazitStavy.Name = "chkZobrazitStavy";
			chkZobrazitStavy.Size = new Size(92, 17);
			chkZobrazitStavy.TabIndex = 1;
			chkZobrazitStavy.Text = "Zobrazit stavy";
			chkZobrazitStavy.UseVisualStyleBackColor = true;
			// 
			// chkZobrazitMerneJednotky
			// 
			chkZobrazitMerneJednotky.AutoSize = true;
			chkZobrazitMerneJednotky.Location = new Point(320, 3);
			chkZobrazitMerneJednotky.Name = "chkZobrazitMerneJednotky";
			chkZobrazitMerneJednotky.Size = new Size(139, 17);
			chkZobrazitMerneJednotky.TabIndex = 3;
			chkZobrazitMerneJednotky.Text = "Zobrazit měrné jednotky";
			chkZobrazitMerneJednotky.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel5
			// 
			tableLayoutPanel5.ColumnCount = 3;
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.34f));
			tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
			tableLayoutPanel5.Controls.Add(chkZobrazitTyp, 0, 0);
			tableLayoutPanel5.Controls.Add(chkListyVse, 1, 0);
			tableLayoutPanel5.Controls.Add(chkZobrazitCeny, 2, 0);
			tableLayoutPanel5.Location = new Point(5, 101);
			tableLayoutPanel5.Name = "tableLayoutPanel5";
			tableLayoutPanel5.RowCount = 1;
			tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel5.Size = new Size(488, 23);
			tableLayoutPanel5.TabIndex = 21;
			// 
			// chkZobrazitTyp
			// 
			chkZobrazitTyp.AutoSize = true;
			chkZobrazitTyp.Location = new Point(3, 3);
			chkZobrazitTyp.Name = "chkZobrazitTyp";
			chkZobrazitTyp.Size = new Size(81, 17);
			chkZobrazitTyp.TabIndex = 1;
			chkZobrazitTyp.Text = "Zobrazit typ";
			chkZobrazitTyp.UseVisualStyleBackColor = true;
			// 
			// chkListyVse
			// 
			chkListyVse.AutoSize = true;
			chkListyVse.Location = new Point(165, 3);
			chkListyVse.Name = "chkListyVse";
			chkListyVse.Size = new Size(67, 17);
			chkListyVse.TabIndex = 2;
			chkListyVse.Text = "Listy vše";
			chkListyVse.UseVisualStyleBackColor = true;
			// 
			// chkZobrazitCeny
			// 
			chkZobrazitCeny.AutoSize = true;
			chkZobrazitCeny.Location = new Point(327, 3);
			chkZobrazitCeny.Name = "chkZobrazitCeny";
			chkZobrazitCeny.Size = new Size(90, 17);
			chkZobrazitCeny.TabIndex = 3;
			chkZobrazitCeny.Text = "Zobrazit ceny";
			chkZobrazitCeny.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel4
			// 
			tableLayoutPanel4.ColumnCount = 3;
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel4.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel4.Controls.Add(allRadio, 0, 0);
			tableLayoutPanel4.Controls.Add(rbJenBezCeny, 2, 0);
			tableLayoutPanel4.Controls.Add(rbJenSCenou, 1, 0);
			tableLayoutPanel4.Location = new Point(5, 189);
			tableLayoutPanel4.Name = "tableLayoutPanel4";
			tableLayoutPanel4.RowCount = 1;
			tableLayoutPanel4.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel4.Size = new Size(488, 24);
			tableLayoutPanel4.TabIndex = 24;
			// 
			// allRadio
			// 
			allRadio.AutoSize = true;
			allRadio.Location = new Point(3, 3);
			allRadio.Name = "rbVse";
			allRadio.Size = new Size(43, 17);
			allRadio.TabIndex = 1;
			allRadio.TabStop = true;
			allRadio.Text = "Vše";
			allRadio.UseVisualStyleBackColor = true;
			// 
			// rbJenBezCeny
			// 
			rbJenBezCeny.AutoSize = true;
			rbJenBezCeny.Location = new Point(327, 3);
			rbJenBezCeny.Name = "rbJenBezCeny";
			rbJenBezCeny.Size = new Size(88, 17);
			rbJenBezCeny.TabIndex = 3;
			rbJenBezCeny.TabStop = true;
			rbJenBezCeny.Text = "Jen bez ceny";
			rbJenBezCeny.UseVisualStyleBackColor = true;
			// 
			// rbJenSCenou
			// 
			rbJenSCenou.AutoSize = true;
			rbJenSCenou.Location = new Point(165, 3);
			rbJenSCenou.Name = "rbJenSCenou";
			rbJenSCenou.Size = new Size(83, 17);
			rbJenSCenou.TabIndex = 2;
			rbJenSCenou.TabStop = true;
			rbJenSCenou.Text = "Jen s cenou";
			rbJenSCenou.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel3
			// 
			tableLayoutPanel3.ColumnCount = 3;
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
			tableLayoutPanel3.Controls.Add(rbPorizovaciCena, 0, 0);
			tableLayoutPanel3.Controls.Add(rbProdejniCena, 2, 0);
			tableLayoutPanel3.Controls.Add(rbAktualniCena, 1, 0);
			tableLayoutPanel3.Location = new Point(5, 159);
			tableLayoutPanel3.Name = "tableLayoutPanel3";
			tableLayoutPanel3.RowCount = 1;
			tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
			tableLayoutPanel3.Size = new Size(488, 24);
			tableLayoutPanel3.TabIndex = 23;
			// 
			// rbPorizovaciCena
			// 
			rbPorizovaciCena.AutoSize = true;
			rbPorizovaciCena.Location = new Point(3, 3);
			rbPorizovaciCena.Name = "rbPorizovaciCena";
			rbPorizovaciCena.Size = new Size(104, 17);
			rbPorizovaciCena.TabIndex = 1;
			rbPorizovaciCena.TabStop = true;
			rbPorizovaciCena.Text = "Pořizovací cena";
			rbPorizovaciCena.UseVisualStyleBackColor = true;
			// 
			// rbProdejniCena
			// 
			rbProdejniCena.AutoSize = true;
			rbProdejniCena.Location = new Point(327, 3);
			rbProdejniCena.Name = "rbProdejniCena";
			rbProdejniCena.Size = new Size(92, 17);
			rbProdejniCena.TabIndex = 3;
			rbProdejniCena.TabStop = true;
			rbProdejniCena.Text = "Prodejní cena";
			rbProdejniCena.UseVisualStyleBackColor = true;
			// 
			// rbAktualniCena
			// 
			rbAktualniCena.AutoSize = true;
			rbAktualniCena.Location = new Point(165, 3);
			rbAktualniCena.Name = "rbAktualniCena";
			rbAktualniCena.Size = new Size(92, 17);
			rbAktualniCena.TabIndex = 2;
			rbAktualniCena.TabStop = true;
			rbAktualniCena.Text = "Aktuální cena";
			rbAktualniCena.UseVisualStyleBackColor = true;
			// 
			// butUlozit
			// 
			butUlozit.BackColor = Color.Aquamarine;
			butUlozit.Location = new Point(289, 275);
			butUlozit.Name = "butUlozit";
			butUlozit.Size = new Size(90, 23);
			butUlozit.TabIndex = 10;
			butUlozit.Text = "Uložit";
			butUlozit.UseVisualStyleBackColor = false;
			butUlozit.Click += new EventHandler(OnSaveSettingsClick);
			// 
			// chkPrepisovatHtml
			// 
			chkPrepisovatHtml.AutoSize = true;
			chkPrepisovatHtml.Location = new Point(264, 61);
			chkPrepisovatHtml.Name = "chkPrepisovatHtml";
			chkPrepisovatHtml.Size = new Size(99, 17);
			chkPrepisovatHtml.TabIndex = 6;
			chkPrepisovatHtml.Text = "Přepisovat html";
			chkPrepisovatHtml.UseVisualStyleBackColor = true;
			// 
			// lblProbihaGenerovaniHtml
			// 
			lblProbihaGenerovaniHtml.AutoSize = true;
			lblProbihaGenerovaniHtml.Location = new Point(8, 254);
			lblProbihaGenerovaniHtml.Name = "lblProbihaGenerovaniHtml";
			lblProbihaGenerovaniHtml.Size = new Size(125, 13);
			lblProbihaGenerovaniHtml.TabIndex = 34;
			lblProbihaGenerovaniHtml.Text = "Probíhá generování html";
			// 
			// lblPozadovaneMisto
			// 
			lblPozadovaneMisto.AutoSize = true;
			lblPozadovaneMisto.Location = new Point(8, 221);
			lblPozadovaneMisto.Name = "lblPozadovaneMisto";
			lblPozadovaneMisto.Size = new Size(96, 13);
			lblPozadovaneMisto.TabIndex = 33;
			lblPozadovaneMisto.Text = "Požadované místo";
			// 
			// lblDostupneMisto
			// 
			lblDostupneMisto.AutoSize = true;
			lblDostupneMisto.Location = new Point(8, 237);
			lblDostupneMisto.Name = "lblDostupneMisto";
			lblDostupneMisto.Size = new Size(82, 13);
			lblDostupneMisto.TabIndex = 32;
			lblDostupneMisto.Text = "Dostupné místo";
			// 
			// chkVytvoritHtmlText
			// 
			chkVytvoritHtmlText.AutoSize = true;
			chkVytvoritHtmlText.Enabled = false;
			chkVytvoritHtmlText.Location = new Point(8, 61);
			chkVytvoritHtmlText.Name = "chkVytvoritHtmlText";
			chkVytvoritHtmlText.Size = new Size(104, 17);
			chkVytvoritHtmlText.TabIndex = 5;
			chkVytvoritHtmlText.Text = "Vytvořit html text";
			chkVytvoritHtmlText.UseVisualStyleBackColor = true;
			chkVytvoritHtmlText.CheckedChanged += new EventHandler(RecalculateSizes);
			// 
			// embedImagesCheck
			// 
			embedImagesCheck.AutoSize = true;
			embedImagesCheck.Enabled = false;
			embedImagesCheck.Location = new Point(8, 83);
			embedImagesCheck.Name = "chkVlozitDoHtmlObrazky";
			embedImagesCheck.Size = new Size(128, 17);
			embedImagesCheck.TabIndex = 7;
			embedImagesCheck.Text = "Vložit do html obrázky";
			embedImagesCheck.UseVisualStyleBackColor = true;
			embedImagesCheck.CheckedChanged += new EventHandler(RecalculateSizes);
			// 
			// butVybratCestu
			// 
			butVybratCestu.BackColor = Color.Aquamarine;
			butVybratCestu.Location = new Point(405, 10);
			butVybratCestu.Name = "butVybratCestu";
			butVybratCestu.Size = new Size(90, 23);
			butVybratCestu.TabIndex = 2;
			butVybratCestu.Text = "Vybrat";
			butVybratCestu.UseVisualStyleBackColor = false;
			butVybratCestu.Click += new EventHandler(OnBrowseFolderClick);
			// 
			// txtCesta
			// 
			txtCesta.Location = new Point(50, 11);
			txtCesta.MaxLength = 1000;
			txtCesta.Name = "txtCesta";
			txtCesta.Size = new Size(349, 20);
			txtCesta.TabIndex = 1;
			txtCesta.TextChanged += new EventHandler(RecalculateSizes);
			// 
			// lblCesta
			// 
			lblCesta.AutoSize = true;
			lblCesta.Location = new Point(5, 13);
			lblCesta.Name = "lblCesta";
			lblCesta.Size = new Size(34, 13);
			lblCesta.TabIndex = 31;
			lblCesta.Text = "Cesta";
			// 
			// butGenerovatHtml
			// 
			butGenerovatHtml.BackColor = Color.Aquamarine;
			butGenerovatHtml.Location = new Point(173, 275);
			butGenerovatHtml.Name = "butGenerovatHtml";
			butGenerovatHtml.Size = new Size(90, 23);
			butGenerovatHtml.TabIndex = 9;
			butGenerovatHtml.Text = "Generovat html";
			butGenerovatHtml.UseVisualStyleBackColor = false;
			butGenerovatHtml.Click += new EventHandler(OnGenerateClick);
			// 
			// butZavrit
			// 
			butZavrit.BackColor = Color.Aquamarine;
			butZavrit.DialogResult = DialogResult.Cancel;
			butZavrit.Location = new Point(405, 275);
			butZavrit.Name = "butZavrit";
			butZavrit.Size = new Size(90, 23);
			butZavrit.TabIndex = 11;
			butZavrit.Text = "Zavřít";
			butZavrit.UseVisualStyleBackColor = false;
			butZavrit.Click += new EventHandler(OnCancelClick);
			// 
			// embedFilterCheck
			// 
			embedFilterCheck.AutoSize = true;
			embedFilterCheck.Location = new Point(264, 83);
			embedFilterCheck.Name = "chkVlozitDoHtmlFiltr";
			embedFilterCheck.Size = new Size(104, 17);
			embedFilterCheck.TabIndex = 8;
			embedFilterCheck.Text = "Vložit do html filtr";
			embedFilterCheck.UseVisualStyleBackColor = true;
			// 
			// txtVlastniAdresar
			// 
			txtVlastniAdresar.Location = new Point(90, 37);
			txtVlastniAdresar.MaxLength = 255;
			txtVlastniAdresar.Name = "txtVlastniAdresar";
			txtVlastniAdresar.Size = new Size(108, 20);
			txtVlastniAdresar.TabIndex = 3;
			txtVlastniAdresar.TextChanged += new EventHandler(OnCustomFolderClick);
			// 
			// lblVlastniNazev
			// 
			lblVlastniNazev.AutoSize = true;
			lblVlastniNazev.Location = new Point(208, 41);
			lblVlastniNazev.Name = "lblVlastniNazev";
			lblVlastniNazev.Size = new Size(72, 13);
			lblVlastniNazev.TabIndex = 42;
			lblVlastniNazev.Text = "Vlastní název";
			// 
			// txtVlastniNazev
			// 
			txtVlastniNazev.Location = new Point(291, 37);
			txtVlastniNazev.MaxLength = 255;
			txtVlastniNazev.Name = "txtVlastniNazev";
			txtVlastniNazev.Size = new Size(108, 20);
			txtVlastniNazev.TabIndex = 4;
			txtVlastniNazev.TextChanged += new EventHandler(OnCustomNameClick);
			// 
			// ExportForm2
			// 
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.MediumAquamarine;
			this.ClientSize = new Size(500, 310);
			this.Controls.Add(txtVlastniNazev);
			this.Controls.Add(lblVlastniNazev);
			this.Controls.Add(txtVlastniAdresar);
			this.Controls.Add(embedFilterCheck);
			this.Controls.Add(lblVlastniAdresar);
			this.Controls.Add(tableLayoutPanel6);
			this.Controls.Add(tableLayoutPanel5);
			this.Controls.Add(tableLayoutPanel4);
			this.Controls.Add(tableLayoutPanel3);
			this.Controls.Add(butUlozit);
			this.Controls.Add(chkPrepisovatHtml);
			this.Controls.Add(lblProbihaGenerovaniHtml);
			this.Controls.Add(lblPozadovaneMisto);
			this.Controls.Add(lblDostupneMisto);
			this.Controls.Add(chkVytvoritHtmlText);
			this.Controls.Add(embedImagesCheck);
			this.Controls.Add(butVybratCestu);
			this.Controls.Add(txtCesta);
			this.Controls.Add(lblCesta);
			this.Controls.Add(butGenerovatHtml);
			this.Controls.Add(butZavrit);
			this.FormBorderStyle = FormBorderStyle.None;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "VyberHtml";
			this.ShowIcon = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Výběr HTML";
			this.Load += new EventHandler(OnGenerateClick2);
			tableLayoutPanel6.ResumeLayout(false);
			tableLayoutPanel6.PerformLayout();
			tableLayoutPanel5.ResumeLayout(false);
			tableLayoutPanel5.PerformLayout();
			tableLayoutPanel4.ResumeLayout(false);
			tableLayoutPanel4.PerformLayout();
			tableLayoutPanel3.ResumeLayout(false);
			tableLayoutPanel3.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
