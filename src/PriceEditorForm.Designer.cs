using System;
using System.Windows.Forms;
using System.Drawing;

namespace Zenrilin
{
	public partial class PriceEditorForm : CollectionForm
	{
		/// <summary>
		/// Builds forty date/place/condition/price rows, twenty per split panel, plus buttons.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PriceEditorForm ) );
			this.gbButtny = new System.Windows.Forms.GroupBox();
			this.butUlozitAZavrit = new System.Windows.Forms.Button();
			this.butUlozit = new System.Windows.Forms.Button();
			this.butZavrit = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.layoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum20 = new System.Windows.Forms.DateTimePicker();
			this.lblDatumZiskani = new System.Windows.Forms.Label();
			this.layoutPanel19 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum19 = new System.Windows.Forms.DateTimePicker();
			this.txtCena20 = new System.Windows.Forms.TextBox();
			this.layoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum18 = new System.Windows.Forms.DateTimePicker();
			this.txtStav20 = new System.Windows.Forms.TextBox();
			this.layoutPanel17 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum17 = new System.Windows.Forms.DateTimePicker();
			this.lblStav = new System.Windows.Forms.Label();
			this.layoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum16 = new System.Windows.Forms.DateTimePicker();
			this.txtCena19 = new System.Windows.Forms.TextBox();
			this.layoutPanel15 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum15 = new System.Windows.Forms.DateTimePicker();
			this.txtStav1 = new System.Windows.Forms.TextBox();
			this.layoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum14 = new System.Windows.Forms.DateTimePicker();
			this.txtCena18 = new System.Windows.Forms.TextBox();
			this.layoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum13 = new System.Windows.Forms.DateTimePicker();
			this.txtKde20 = new System.Windows.Forms.TextBox();
			this.layoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum12 = new System.Windows.Forms.DateTimePicker();
			this.layoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum9 = new System.Windows.Forms.DateTimePicker();
			this.layoutPanel11 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum11 = new System.Windows.Forms.DateTimePicker();
			this.layoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum10 = new System.Windows.Forms.DateTimePicker();
			this.txtStav19 = new System.Windows.Forms.TextBox();
			this.txtKde1 = new System.Windows.Forms.TextBox();
			this.txtCena17 = new System.Windows.Forms.TextBox();
			this.txtCena1 = new System.Windows.Forms.TextBox();
			this.txtCena16 = new System.Windows.Forms.TextBox();
			this.PlaceLabel = new System.Windows.Forms.Label();
			this.txtStav18 = new System.Windows.Forms.TextBox();
			this.txtCena15 = new System.Windows.Forms.TextBox();
			this.layoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum2 = new System.Windows.Forms.DateTimePicker();
			this.txtKde19 = new System.Windows.Forms.TextBox();
			this.txtCena14 = new System.Windows.Forms.TextBox();
			this.lblCena = new System.Windows.Forms.Label();
			this.txtStav17 = new System.Windows.Forms.TextBox();
			this.txtCena13 = new System.Windows.Forms.TextBox();
			this.layoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum1 = new System.Windows.Forms.DateTimePicker();
			this.layoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum3 = new System.Windows.Forms.DateTimePicker();
			this.txtCena12 = new System.Windows.Forms.TextBox();
			this.txtKde18 = new System.Windows.Forms.TextBox();
			this.txtStav16 = new System.Windows.Forms.TextBox();
			this.txtCena2 = new System.Windows.Forms.TextBox();
			this.txtCena9 = new System.Windows.Forms.TextBox();
			this.txtCena11 = new System.Windows.Forms.TextBox();
			this.txtStav2 = new System.Windows.Forms.TextBox();
			this.txtKde2 = new System.Windows.Forms.TextBox();
			this.txtStav15 = new System.Windows.Forms.TextBox();
			this.txtCena10 = new System.Windows.Forms.TextBox();
			this.txtKde3 = new System.Windows.Forms.TextBox();
			this.txtCena3 = new System.Windows.Forms.TextBox();
			this.txtKde17 = new System.Windows.Forms.TextBox();
			this.txtStav14 = new System.Windows.Forms.TextBox();
			this.layoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum4 = new System.Windows.Forms.DateTimePicker();
			this.txtStav3 = new System.Windows.Forms.TextBox();
			this.layoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum5 = new System.Windows.Forms.DateTimePicker();
			this.txtStav13 = new System.Windows.Forms.TextBox();
			this.txtKde16 = new System.Windows.Forms.TextBox();
			this.txtCena4 = new System.Windows.Forms.TextBox();
			this.txtStav4 = new System.Windows.Forms.TextBox();
			this.txtStav12 = new System.Windows.Forms.TextBox();
			this.txtKde4 = new System.Windows.Forms.TextBox();
			this.layoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum6 = new System.Windows.Forms.DateTimePicker();
			this.txtKde15 = new System.Windows.Forms.TextBox();
			this.txtStav9 = new System.Windows.Forms.TextBox();
			this.txtKde5 = new System.Windows.Forms.TextBox();
			this.txtStav5 = new System.Windows.Forms.TextBox();
			this.txtStav11 = new System.Windows.Forms.TextBox();
			this.txtCena8 = new System.Windows.Forms.TextBox();
			this.layoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum7 = new System.Windows.Forms.DateTimePicker();
			this.txtKde14 = new System.Windows.Forms.TextBox();
			this.txtStav10 = new System.Windows.Forms.TextBox();
			this.txtCena5 = new System.Windows.Forms.TextBox();
			this.txtStav8 = new System.Windows.Forms.TextBox();
			this.txtKde8 = new System.Windows.Forms.TextBox();
			this.layoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum8 = new System.Windows.Forms.DateTimePicker();
			this.txtKde13 = new System.Windows.Forms.TextBox();
			this.txtCena7 = new System.Windows.Forms.TextBox();
			this.txtStav7 = new System.Windows.Forms.TextBox();
			this.txtKde7 = new System.Windows.Forms.TextBox();
			this.txtCena6 = new System.Windows.Forms.TextBox();
			this.txtKde6 = new System.Windows.Forms.TextBox();
			this.txtKde12 = new System.Windows.Forms.TextBox();
			this.txtStav6 = new System.Windows.Forms.TextBox();
			this.txtKde9 = new System.Windows.Forms.TextBox();
			this.txtKde10 = new System.Windows.Forms.TextBox();
			this.txtKde11 = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.txtStav40 = new System.Windows.Forms.TextBox();
			this.layoutPanel40 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum40 = new System.Windows.Forms.DateTimePicker();
			this.txtKde40 = new System.Windows.Forms.TextBox();
			this.txtCena40 = new System.Windows.Forms.TextBox();
			this.txtStav39 = new System.Windows.Forms.TextBox();
			this.layoutPanel39 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum39 = new System.Windows.Forms.DateTimePicker();
			this.txtKde39 = new System.Windows.Forms.TextBox();
			this.txtCena39 = new System.Windows.Forms.TextBox();
			this.txtStav38 = new System.Windows.Forms.TextBox();
			this.layoutPanel38 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum38 = new System.Windows.Forms.DateTimePicker();
			this.txtKde38 = new System.Windows.Forms.TextBox();
			this.txtCena38 = new System.Windows.Forms.TextBox();
			this.txtStav37 = new System.Windows.Forms.TextBox();
			this.layoutPanel37 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum37 = new System.Windows.Forms.DateTimePicker();
			this.txtKde37 = new System.Windows.Forms.TextBox();
			this.txtCena37 = new System.Windows.Forms.TextBox();
			this.txtStav36 = new System.Windows.Forms.TextBox();
			this.layoutPanel36 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum36 = new System.Windows.Forms.DateTimePicker();
			this.txtKde36 = new System.Windows.Forms.TextBox();
			this.txtCena36 = new System.Windows.Forms.TextBox();
			this.txtStav35 = new System.Windows.Forms.TextBox();
			this.layoutPanel35 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum35 = new System.Windows.Forms.DateTimePicker();
			this.txtKde35 = new System.Windows.Forms.TextBox();
			this.txtCena35 = new System.Windows.Forms.TextBox();
			this.txtStav34 = new System.Windows.Forms.TextBox();
			this.layoutPanel34 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum34 = new System.Windows.Forms.DateTimePicker();
			this.txtKde34 = new System.Windows.Forms.TextBox();
			this.txtCena34 = new System.Windows.Forms.TextBox();
			this.txtStav33 = new System.Windows.Forms.TextBox();
			this.layoutPanel33 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum33 = new System.Windows.Forms.DateTimePicker();
			this.txtKde33 = new System.Windows.Forms.TextBox();
			this.txtCena33 = new System.Windows.Forms.TextBox();
			this.txtStav32 = new System.Windows.Forms.TextBox();
			this.layoutPanel32 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum32 = new System.Windows.Forms.DateTimePicker();
			this.txtKde32 = new System.Windows.Forms.TextBox();
			this.txtCena32 = new System.Windows.Forms.TextBox();
			this.txtStav31 = new System.Windows.Forms.TextBox();
			this.layoutPanel31 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum31 = new System.Windows.Forms.DateTimePicker();
			this.txtKde31 = new System.Windows.Forms.TextBox();
			this.txtCena31 = new System.Windows.Forms.TextBox();
			this.txtStav30 = new System.Windows.Forms.TextBox();
			this.layoutPanel30 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum30 = new System.Windows.Forms.DateTimePicker();
			this.txtKde30 = new System.Windows.Forms.TextBox();
			this.txtCena30 = new System.Windows.Forms.TextBox();
			this.txtStav29 = new System.Windows.Forms.TextBox();
			this.layoutPanel29 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum29 = new System.Windows.Forms.DateTimePicker();
			this.txtKde29 = new System.Windows.Forms.TextBox();
			this.txtCena29 = new System.Windows.Forms.TextBox();
			this.txtStav28 = new System.Windows.Forms.TextBox();
			this.layoutPanel28 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum28 = new System.Windows.Forms.DateTimePicker();
			this.txtKde28 = new System.Windows.Forms.TextBox();
			this.txtCena28 = new System.Windows.Forms.TextBox();
			this.txtStav27 = new System.Windows.Forms.TextBox();
			this.layoutPanel27 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum27 = new System.Windows.Forms.DateTimePicker();
			this.txtKde27 = new System.Windows.Forms.TextBox();
			this.txtCena27 = new System.Windows.Forms.TextBox();
			this.txtStav26 = new System.Windows.Forms.TextBox();
			this.layoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum26 = new System.Windows.Forms.DateTimePicker();
			this.txtKde26 = new System.Windows.Forms.TextBox();
			this.txtCena26 = new System.Windows.Forms.TextBox();
			this.txtStav25 = new System.Windows.Forms.TextBox();
			this.layoutPanel25 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum25 = new System.Windows.Forms.DateTimePicker();
			this.txtKde25 = new System.Windows.Forms.TextBox();
			this.txtCena25 = new System.Windows.Forms.TextBox();
			this.txtStav24 = new System.Windows.Forms.TextBox();
			this.layoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum24 = new System.Windows.Forms.DateTimePicker();
			this.txtKde24 = new System.Windows.Forms.TextBox();
			this.txtCena24 = new System.Windows.Forms.TextBox();
			this.txtStav23 = new System.Windows.Forms.TextBox();
			this.layoutPanel23 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum23 = new System.Windows.Forms.DateTimePicker();
			this.txtKde23 = new System.Windows.Forms.TextBox();
			this.txtCena23 = new System.Windows.Forms.TextBox();
			this.txtStav22 = new System.Windows.Forms.TextBox();
			this.layoutPanel22 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum22 = new System.Windows.Forms.DateTimePicker();
			this.txtKde22 = new System.Windows.Forms.TextBox();
			this.txtCena22 = new System.Windows.Forms.TextBox();
			this.txtStav21 = new System.Windows.Forms.TextBox();
			this.lblDatumZiskani2 = new System.Windows.Forms.Label();
			this.layoutPanel21 = new System.Windows.Forms.FlowLayoutPanel();
			this.dateDatum21 = new System.Windows.Forms.DateTimePicker();
			this.lblStav2 = new System.Windows.Forms.Label();
			this.PlaceLabel2 = new System.Windows.Forms.Label();
			this.txtKde21 = new System.Windows.Forms.TextBox();
			this.txtCena21 = new System.Windows.Forms.TextBox();
			this.lblCena2 = new System.Windows.Forms.Label();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.gbDoporucit = new System.Windows.Forms.GroupBox();
			this.chkIgnorovatDatum = new System.Windows.Forms.CheckBox();
			this.chkIgnorovatStav = new System.Windows.Forms.CheckBox();
			this.txtCenaDoporucit = new System.Windows.Forms.TextBox();
			this.txtStavDoporucit = new System.Windows.Forms.TextBox();
			this.lblStavDoporucit = new System.Windows.Forms.Label();
			this.lblCenaDoporucit = new System.Windows.Forms.Label();
			this.butDoporucit = new System.Windows.Forms.Button();
			this.gbButtny.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.layoutPanel20.SuspendLayout();
			this.layoutPanel19.SuspendLayout();
			this.layoutPanel18.SuspendLayout();
			this.layoutPanel17.SuspendLayout();
			this.layoutPanel16.SuspendLayout();
			this.layoutPanel15.SuspendLayout();
			this.layoutPanel14.SuspendLayout();
			this.layoutPanel13.SuspendLayout();
			this.layoutPanel12.SuspendLayout();
			this.layoutPanel9.SuspendLayout();
			this.layoutPanel11.SuspendLayout();
			this.layoutPanel10.SuspendLayout();
			this.layoutPanel2.SuspendLayout();
			this.layoutPanel1.SuspendLayout();
			this.layoutPanel3.SuspendLayout();
			this.layoutPanel4.SuspendLayout();
			this.layoutPanel5.SuspendLayout();
			this.layoutPanel6.SuspendLayout();
			this.layoutPanel7.SuspendLayout();
			this.layoutPanel8.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.layoutPanel40.SuspendLayout();
			this.layoutPanel39.SuspendLayout();
			this.layoutPanel38.SuspendLayout();
			this.layoutPanel37.SuspendLayout();
			this.layoutPanel36.SuspendLayout();
			this.layoutPanel35.SuspendLayout();
			this.layoutPanel34.SuspendLayout();
			this.layoutPanel33.SuspendLayout();
			this.layoutPanel32.SuspendLayout();
			this.layoutPanel31.SuspendLayout();
			this.layoutPanel30.SuspendLayout();
			this.layoutPanel29.SuspendLayout();
			this.layoutPanel28.SuspendLayout();
			this.layoutPanel27.SuspendLayout();
			this.layoutPanel26.SuspendLayout();
			this.layoutPanel25.SuspendLayout();
			this.layoutPanel24.SuspendLayout();
			this.layoutPanel23.SuspendLayout();
			this.layoutPanel22.SuspendLayout();
			this.layoutPanel21.SuspendLayout();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gbDoporucit.SuspendLayout();
			this.SuspendLayout();
			// 
			// smallImageList
			// 
			this.smallImageList.ImageStream = ( (System.Windows.Forms.ImageListStreamer)( resources.GetObject( "smallImageList.ImageStream" ) ) );
			this.smallImageList.Images.SetKeyName( 0, "" );
			this.smallImageList.Images.SetKeyName( 1, "" );
			this.smallImageList.Images.SetKeyName( 2, "" );
			this.smallImageList.Images.SetKeyName( 3, "" );
			this.smallImageList.Images.SetKeyName( 4, "" );
			this.smallImageList.Images.SetKeyName( 5, "" );
			this.smallImageList.Images.SetKeyName( 6, "" );
			this.smallImageList.Images.SetKeyName( 7, "" );
			this.smallImageList.Images.SetKeyName( 8, "" );
			this.smallImageList.Images.SetKeyName( 9, "" );
			this.smallImageList.Images.SetKeyName( 10, "" );
			this.smallImageList.Images.SetKeyName( 11, "" );
			this.smallImageList.Images.SetKeyName( 12, "" );
			this.smallImageList.Images.SetKeyName( 13, "" );
			this.smallImageList.Images.SetKeyName( 14, "" );
			this.smallImageList.Images.SetKeyName( 15, "" );
			this.smallImageList.Images.SetKeyName( 16, "" );
			this.smallImageList.Images.SetKeyName( 17, "" );
			this.smallImageList.Images.SetKeyName( 18, "" );
			this.smallImageList.Images.SetKeyName( 19, "" );
			this.smallImageList.Images.SetKeyName( 20, "" );
			this.smallImageList.Images.SetKeyName( 21, "" );
			this.smallImageList.Images.SetKeyName( 22, "" );
			this.smallImageList.Images.SetKeyName( 23, "" );
			this.smallImageList.Images.SetKeyName( 24, "" );
			this.smallImageList.Images.SetKeyName( 25, "" );
			this.smallImageList.Images.SetKeyName( 26, "" );
			this.smallImageList.Images.SetKeyName( 27, "" );
			this.smallImageList.Images.SetKeyName( 28, "" );
			this.smallImageList.Images.SetKeyName( 29, "" );
			this.smallImageList.Images.SetKeyName( 30, "" );
			this.smallImageList.Images.SetKeyName( 31, "" );
			this.smallImageList.Images.SetKeyName( 32, "" );
			this.smallImageList.Images.SetKeyName( 33, "" );
			this.smallImageList.Images.SetKeyName( 34, "" );
			this.smallImageList.Images.SetKeyName( 35, "" );
			this.smallImageList.Images.SetKeyName( 36, "" );
			this.smallImageList.Images.SetKeyName( 37, "" );
			this.smallImageList.Images.SetKeyName( 38, "" );
			this.smallImageList.Images.SetKeyName( 39, "" );
			this.smallImageList.Images.SetKeyName( 40, "" );
			this.smallImageList.Images.SetKeyName( 41, "" );
			this.smallImageList.Images.SetKeyName( 42, "" );
			this.smallImageList.Images.SetKeyName( 43, "" );
			this.smallImageList.Images.SetKeyName( 44, "" );
			this.smallImageList.Images.SetKeyName( 45, "" );
			this.smallImageList.Images.SetKeyName( 46, "" );
			this.smallImageList.Images.SetKeyName( 47, "" );
			this.smallImageList.Images.SetKeyName( 48, "today.png" );
			this.smallImageList.Images.SetKeyName( 49, "TRUCK.ICO" );
			this.smallImageList.Images.SetKeyName( 50, "nastaveni_sloupcu.ico" );
			this.smallImageList.Images.SetKeyName( 51, "" );
			this.smallImageList.Images.SetKeyName( 52, "slozka.ico" );
			this.smallImageList.Images.SetKeyName( 53, "pohled.ico" );
			this.smallImageList.Images.SetKeyName( 54, "modul.ico" );
			this.smallImageList.Images.SetKeyName( 55, "ico_suma.ico" );
			this.smallImageList.Images.SetKeyName( 56, "ico_maximum.ico" );
			this.smallImageList.Images.SetKeyName( 57, "ico_minimum.ico" );
			this.smallImageList.Images.SetKeyName( 58, "ico_prumer.ico" );
			this.smallImageList.Images.SetKeyName( 59, "ico_filtr_add.ico" );
			this.smallImageList.Images.SetKeyName( 60, "ico_filtr_del.ico" );
			this.smallImageList.Images.SetKeyName( 61, "ico_add_trasa.ico" );
			this.smallImageList.Images.SetKeyName( 62, "ico_edit_trasa.ico" );
			this.smallImageList.Images.SetKeyName( 63, "ico_del_trasa.ico" );
			this.smallImageList.Images.SetKeyName( 64, "Refresh.ico" );
			this.smallImageList.Images.SetKeyName( 65, "search.ico" );
			// 
			// gbButtny
			// 
			this.gbButtny.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.gbButtny.Controls.Add( this.butUlozitAZavrit );
			this.gbButtny.Controls.Add( this.butUlozit );
			this.gbButtny.Controls.Add( this.butZavrit );
			this.gbButtny.Location = new System.Drawing.Point( 626, 605 );
			this.gbButtny.Name = "gbButtny";
			this.gbButtny.Size = new System.Drawing.Size( 289, 37 );
			this.gbButtny.TabIndex = 2;
			this.gbButtny.TabStop = false;
			// 
			// butUlozitAZavrit
			// 
			this.butUlozitAZavrit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.butUlozitAZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozitAZavrit.Location = new System.Drawing.Point( 100, 10 );
			this.butUlozitAZavrit.Name = "butUlozitAZavrit";
			this.butUlozitAZavrit.Size = new System.Drawing.Size( 90, 23 );
			this.butUlozitAZavrit.TabIndex = 2;
			this.butUlozitAZavrit.Text = "Uložit a zavřít";
			this.butUlozitAZavrit.UseVisualStyleBackColor = false;
			this.butUlozitAZavrit.Click += new System.EventHandler( this.OnSaveAndCloseClick );
			// 
			// butUlozit
			// 
			this.butUlozit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.butUlozit.BackColor = System.Drawing.Color.Aquamarine;
			this.butUlozit.Location = new System.Drawing.Point( 6, 10 );
			this.butUlozit.Name = "butUlozit";
			this.butUlozit.Size = new System.Drawing.Size( 90, 23 );
			this.butUlozit.TabIndex = 1;
			this.butUlozit.Text = "Uložit";
			this.butUlozit.UseVisualStyleBackColor = false;
			this.butUlozit.Click += new System.EventHandler( this.OnApplyClick );
			// 
			// butZavrit
			// 
			this.butZavrit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.Location = new System.Drawing.Point( 193, 10 );
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size( 90, 23 );
			this.butZavrit.TabIndex = 3;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler( this.OnCancelClick );
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
									| System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.groupBox1.Controls.Add( this.layoutPanel20 );
			this.groupBox1.Controls.Add( this.lblDatumZiskani );
			this.groupBox1.Controls.Add( this.layoutPanel19 );
			this.groupBox1.Controls.Add( this.txtCena20 );
			this.groupBox1.Controls.Add( this.layoutPanel18 );
			this.groupBox1.Controls.Add( this.txtStav20 );
			this.groupBox1.Controls.Add( this.layoutPanel17 );
			this.groupBox1.Controls.Add( this.lblStav );
			this.groupBox1.Controls.Add( this.layoutPanel16 );
			this.groupBox1.Controls.Add( this.txtCena19 );
			this.groupBox1.Controls.Add( this.layoutPanel15 );
			this.groupBox1.Controls.Add( this.txtStav1 );
			this.groupBox1.Controls.Add( this.layoutPanel14 );
			this.groupBox1.Controls.Add( this.txtCena18 );
			this.groupBox1.Controls.Add( this.layoutPanel13 );
			this.groupBox1.Controls.Add( this.txtKde20 );
			this.groupBox1.Controls.Add( this.layoutPanel12 );
			this.groupBox1.Controls.Add( this.layoutPanel9 );
			this.groupBox1.Controls.Add( this.layoutPanel11 );
			this.groupBox1.Controls.Add( this.layoutPanel10 );
			this.groupBox1.Controls.Add( this.txtStav19 );
			this.groupBox1.Controls.Add( this.txtKde1 );
			this.groupBox1.Controls.Add( this.txtCena17 );
			this.groupBox1.Controls.Add( this.txtCena1 );
			this.groupBox1.Controls.Add( this.txtCena16 );
			this.groupBox1.Controls.Add( this.PlaceLabel );
			this.groupBox1.Controls.Add( this.txtStav18 );
			this.groupBox1.Controls.Add( this.txtCena15 );
			this.groupBox1.Controls.Add( this.layoutPanel2 );
			this.groupBox1.Controls.Add( this.txtKde19 );
			this.groupBox1.Controls.Add( this.txtCena14 );
			this.groupBox1.Controls.Add( this.lblCena );
			this.groupBox1.Controls.Add( this.txtStav17 );
			this.groupBox1.Controls.Add( this.txtCena13 );
			this.groupBox1.Controls.Add( this.layoutPanel1 );
			this.groupBox1.Controls.Add( this.layoutPanel3 );
			this.groupBox1.Controls.Add( this.txtCena12 );
			this.groupBox1.Controls.Add( this.txtKde18 );
			this.groupBox1.Controls.Add( this.txtStav16 );
			this.groupBox1.Controls.Add( this.txtCena2 );
			this.groupBox1.Controls.Add( this.txtCena9 );
			this.groupBox1.Controls.Add( this.txtCena11 );
			this.groupBox1.Controls.Add( this.txtStav2 );
			this.groupBox1.Controls.Add( this.txtKde2 );
			this.groupBox1.Controls.Add( this.txtStav15 );
			this.groupBox1.Controls.Add( this.txtCena10 );
			this.groupBox1.Controls.Add( this.txtKde3 );
			this.groupBox1.Controls.Add( this.txtCena3 );
			this.groupBox1.Controls.Add( this.txtKde17 );
			this.groupBox1.Controls.Add( this.txtStav14 );
			this.groupBox1.Controls.Add( this.layoutPanel4 );
			this.groupBox1.Controls.Add( this.txtStav3 );
			this.groupBox1.Controls.Add( this.layoutPanel5 );
			this.groupBox1.Controls.Add( this.txtStav13 );
			this.groupBox1.Controls.Add( this.txtKde16 );
			this.groupBox1.Controls.Add( this.txtCena4 );
			this.groupBox1.Controls.Add( this.txtStav4 );
			this.groupBox1.Controls.Add( this.txtStav12 );
			this.groupBox1.Controls.Add( this.txtKde4 );
			this.groupBox1.Controls.Add( this.layoutPanel6 );
			this.groupBox1.Controls.Add( this.txtKde15 );
			this.groupBox1.Controls.Add( this.txtStav9 );
			this.groupBox1.Controls.Add( this.txtKde5 );
			this.groupBox1.Controls.Add( this.txtStav5 );
			this.groupBox1.Controls.Add( this.txtStav11 );
			this.groupBox1.Controls.Add( this.txtCena8 );
			this.groupBox1.Controls.Add( this.layoutPanel7 );
			this.groupBox1.Controls.Add( this.txtKde14 );
			this.groupBox1.Controls.Add( this.txtStav10 );
			this.groupBox1.Controls.Add( this.txtCena5 );
			this.groupBox1.Controls.Add( this.txtStav8 );
			this.groupBox1.Controls.Add( this.txtKde8 );
			this.groupBox1.Controls.Add( this.layoutPanel8 );
			this.groupBox1.Controls.Add( this.txtKde13 );
			this.groupBox1.Controls.Add( this.txtCena7 );
			this.groupBox1.Controls.Add( this.txtStav7 );
			this.groupBox1.Controls.Add( this.txtKde7 );
			this.groupBox1.Controls.Add( this.txtCena6 );
			this.groupBox1.Controls.Add( this.txtKde6 );
			this.groupBox1.Controls.Add( this.txtKde12 );
			this.groupBox1.Controls.Add( this.txtStav6 );
			this.groupBox1.Controls.Add( this.txtKde9 );
			this.groupBox1.Controls.Add( this.txtKde10 );
			this.groupBox1.Controls.Add( this.txtKde11 );
			this.groupBox1.Location = new System.Drawing.Point( 5, -2 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 448, 604 );
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// 
			// layoutPanel20
			// 
			this.layoutPanel20.Controls.Add( this.dateDatum20 );
			this.layoutPanel20.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel20.Location = new System.Drawing.Point( 6, 573 );
			this.layoutPanel20.Name = "layoutPanel20";
			this.layoutPanel20.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel20.TabIndex = 77;
			// 
			// dateDatum20
			// 
			this.dateDatum20.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum20.Name = "dateDatum20";
			this.dateDatum20.ShowCheckBox = true;
			this.dateDatum20.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum20.TabIndex = 1;
			// 
			// lblDatumZiskani
			// 
			this.lblDatumZiskani.AutoSize = true;
			this.lblDatumZiskani.Location = new System.Drawing.Point( 54, 9 );
			this.lblDatumZiskani.Name = "lblDatumZiskani";
			this.lblDatumZiskani.Size = new System.Drawing.Size( 38, 13 );
			this.lblDatumZiskani.TabIndex = 201;
			this.lblDatumZiskani.Text = "Datum";
			// 
			// layoutPanel19
			// 
			this.layoutPanel19.Controls.Add( this.dateDatum19 );
			this.layoutPanel19.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel19.Location = new System.Drawing.Point( 6, 544 );
			this.layoutPanel19.Name = "layoutPanel19";
			this.layoutPanel19.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel19.TabIndex = 73;
			// 
			// dateDatum19
			// 
			this.dateDatum19.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum19.Name = "dateDatum19";
			this.dateDatum19.ShowCheckBox = true;
			this.dateDatum19.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum19.TabIndex = 1;
			// 
			// txtCena20
			// 
			this.txtCena20.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena20.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena20.Location = new System.Drawing.Point( 369, 576 );
			this.txtCena20.MaxLength = 15;
			this.txtCena20.Name = "txtCena20";
			this.txtCena20.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena20.TabIndex = 80;
			this.txtCena20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel18
			// 
			this.layoutPanel18.Controls.Add( this.dateDatum18 );
			this.layoutPanel18.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel18.Location = new System.Drawing.Point( 6, 515 );
			this.layoutPanel18.Name = "layoutPanel18";
			this.layoutPanel18.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel18.TabIndex = 69;
			// 
			// dateDatum18
			// 
			this.dateDatum18.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum18.Name = "dateDatum18";
			this.dateDatum18.ShowCheckBox = true;
			this.dateDatum18.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum18.TabIndex = 1;
			// 
			// txtStav20
			// 
			this.txtStav20.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav20.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav20.Location = new System.Drawing.Point( 305, 576 );
			this.txtStav20.MaxLength = 15;
			this.txtStav20.Name = "txtStav20";
			this.txtStav20.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav20.TabIndex = 79;
			// 
			// layoutPanel17
			// 
			this.layoutPanel17.Controls.Add( this.dateDatum17 );
			this.layoutPanel17.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel17.Location = new System.Drawing.Point( 6, 486 );
			this.layoutPanel17.Name = "layoutPanel17";
			this.layoutPanel17.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel17.TabIndex = 65;
			// 
			// dateDatum17
			// 
			this.dateDatum17.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum17.Name = "dateDatum17";
			this.dateDatum17.ShowCheckBox = true;
			this.dateDatum17.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum17.TabIndex = 1;
			// 
			// lblStav
			// 
			this.lblStav.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblStav.AutoSize = true;
			this.lblStav.Location = new System.Drawing.Point( 317, 9 );
			this.lblStav.Name = "lblStav";
			this.lblStav.Size = new System.Drawing.Size( 29, 13 );
			this.lblStav.TabIndex = 203;
			this.lblStav.Text = "Stav";
			// 
			// layoutPanel16
			// 
			this.layoutPanel16.Controls.Add( this.dateDatum16 );
			this.layoutPanel16.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel16.Location = new System.Drawing.Point( 6, 457 );
			this.layoutPanel16.Name = "layoutPanel16";
			this.layoutPanel16.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel16.TabIndex = 61;
			// 
			// dateDatum16
			// 
			this.dateDatum16.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum16.Name = "dateDatum16";
			this.dateDatum16.ShowCheckBox = true;
			this.dateDatum16.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum16.TabIndex = 1;
			// 
			// txtCena19
			// 
			this.txtCena19.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena19.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena19.Location = new System.Drawing.Point( 369, 548 );
			this.txtCena19.MaxLength = 15;
			this.txtCena19.Name = "txtCena19";
			this.txtCena19.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena19.TabIndex = 76;
			this.txtCena19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel15
			// 
			this.layoutPanel15.Controls.Add( this.dateDatum15 );
			this.layoutPanel15.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel15.Location = new System.Drawing.Point( 6, 428 );
			this.layoutPanel15.Name = "layoutPanel15";
			this.layoutPanel15.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel15.TabIndex = 57;
			// 
			// dateDatum15
			// 
			this.dateDatum15.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum15.Name = "dateDatum15";
			this.dateDatum15.ShowCheckBox = true;
			this.dateDatum15.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum15.TabIndex = 1;
			// 
			// txtStav1
			// 
			this.txtStav1.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav1.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav1.Location = new System.Drawing.Point( 305, 26 );
			this.txtStav1.MaxLength = 15;
			this.txtStav1.Name = "txtStav1";
			this.txtStav1.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav1.TabIndex = 3;
			// 
			// layoutPanel14
			// 
			this.layoutPanel14.Controls.Add( this.dateDatum14 );
			this.layoutPanel14.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel14.Location = new System.Drawing.Point( 6, 399 );
			this.layoutPanel14.Name = "layoutPanel14";
			this.layoutPanel14.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel14.TabIndex = 53;
			// 
			// dateDatum14
			// 
			this.dateDatum14.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum14.Name = "dateDatum14";
			this.dateDatum14.ShowCheckBox = true;
			this.dateDatum14.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum14.TabIndex = 1;
			// 
			// txtCena18
			// 
			this.txtCena18.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena18.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena18.Location = new System.Drawing.Point( 369, 519 );
			this.txtCena18.MaxLength = 15;
			this.txtCena18.Name = "txtCena18";
			this.txtCena18.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena18.TabIndex = 72;
			this.txtCena18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel13
			// 
			this.layoutPanel13.Controls.Add( this.dateDatum13 );
			this.layoutPanel13.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel13.Location = new System.Drawing.Point( 6, 370 );
			this.layoutPanel13.Name = "layoutPanel13";
			this.layoutPanel13.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel13.TabIndex = 49;
			// 
			// dateDatum13
			// 
			this.dateDatum13.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum13.Name = "dateDatum13";
			this.dateDatum13.ShowCheckBox = true;
			this.dateDatum13.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum13.TabIndex = 1;
			// 
			// txtKde20
			// 
			this.txtKde20.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde20.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde20.Location = new System.Drawing.Point( 158, 576 );
			this.txtKde20.MaxLength = 50;
			this.txtKde20.Name = "txtKde20";
			this.txtKde20.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde20.TabIndex = 78;
			// 
			// layoutPanel12
			// 
			this.layoutPanel12.Controls.Add( this.dateDatum12 );
			this.layoutPanel12.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel12.Location = new System.Drawing.Point( 6, 341 );
			this.layoutPanel12.Name = "layoutPanel12";
			this.layoutPanel12.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel12.TabIndex = 45;
			// 
			// dateDatum12
			// 
			this.dateDatum12.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum12.Name = "dateDatum12";
			this.dateDatum12.ShowCheckBox = true;
			this.dateDatum12.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum12.TabIndex = 1;
			// 
			// layoutPanel9
			// 
			this.layoutPanel9.Controls.Add( this.dateDatum9 );
			this.layoutPanel9.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel9.Location = new System.Drawing.Point( 6, 254 );
			this.layoutPanel9.Name = "layoutPanel9";
			this.layoutPanel9.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel9.TabIndex = 33;
			// 
			// dateDatum9
			// 
			this.dateDatum9.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum9.Name = "dateDatum9";
			this.dateDatum9.ShowCheckBox = true;
			this.dateDatum9.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum9.TabIndex = 1;
			// 
			// layoutPanel11
			// 
			this.layoutPanel11.Controls.Add( this.dateDatum11 );
			this.layoutPanel11.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel11.Location = new System.Drawing.Point( 6, 312 );
			this.layoutPanel11.Name = "layoutPanel11";
			this.layoutPanel11.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel11.TabIndex = 41;
			// 
			// dateDatum11
			// 
			this.dateDatum11.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum11.Name = "dateDatum11";
			this.dateDatum11.ShowCheckBox = true;
			this.dateDatum11.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum11.TabIndex = 1;
			// 
			// layoutPanel10
			// 
			this.layoutPanel10.Controls.Add( this.dateDatum10 );
			this.layoutPanel10.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel10.Location = new System.Drawing.Point( 6, 283 );
			this.layoutPanel10.Name = "layoutPanel10";
			this.layoutPanel10.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel10.TabIndex = 37;
			// 
			// dateDatum10
			// 
			this.dateDatum10.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum10.Name = "dateDatum10";
			this.dateDatum10.ShowCheckBox = true;
			this.dateDatum10.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum10.TabIndex = 1;
			// 
			// txtStav19
			// 
			this.txtStav19.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav19.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav19.Location = new System.Drawing.Point( 305, 548 );
			this.txtStav19.MaxLength = 15;
			this.txtStav19.Name = "txtStav19";
			this.txtStav19.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav19.TabIndex = 75;
			// 
			// txtKde1
			// 
			this.txtKde1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde1.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde1.Location = new System.Drawing.Point( 158, 26 );
			this.txtKde1.MaxLength = 50;
			this.txtKde1.Name = "txtKde1";
			this.txtKde1.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde1.TabIndex = 2;
			// 
			// txtCena17
			// 
			this.txtCena17.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena17.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena17.Location = new System.Drawing.Point( 369, 490 );
			this.txtCena17.MaxLength = 15;
			this.txtCena17.Name = "txtCena17";
			this.txtCena17.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena17.TabIndex = 68;
			this.txtCena17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCena1
			// 
			this.txtCena1.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena1.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena1.Location = new System.Drawing.Point( 369, 26 );
			this.txtCena1.MaxLength = 15;
			this.txtCena1.Name = "txtCena1";
			this.txtCena1.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena1.TabIndex = 4;
			this.txtCena1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCena16
			// 
			this.txtCena16.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena16.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena16.Location = new System.Drawing.Point( 369, 461 );
			this.txtCena16.MaxLength = 15;
			this.txtCena16.Name = "txtCena16";
			this.txtCena16.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena16.TabIndex = 64;
			this.txtCena16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// PlaceLabel
			// 
			this.PlaceLabel.AutoSize = true;
			this.PlaceLabel.Location = new System.Drawing.Point( 211, 9 );
			this.PlaceLabel.Name = "lblKde";
			this.PlaceLabel.Size = new System.Drawing.Size( 26, 13 );
			this.PlaceLabel.TabIndex = 202;
			this.PlaceLabel.Text = "Kde";
			// 
			// txtStav18
			// 
			this.txtStav18.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav18.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav18.Location = new System.Drawing.Point( 305, 519 );
			this.txtStav18.MaxLength = 15;
			this.txtStav18.Name = "txtStav18";
			this.txtStav18.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav18.TabIndex = 71;
			// 
			// txtCena15
			// 
			this.txtCena15.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena15.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena15.Location = new System.Drawing.Point( 369, 432 );
			this.txtCena15.MaxLength = 15;
			this.txtCena15.Name = "txtCena15";
			this.txtCena15.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena15.TabIndex = 60;
			this.txtCena15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel2
			// 
			this.layoutPanel2.Controls.Add( this.dateDatum2 );
			this.layoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel2.Location = new System.Drawing.Point( 6, 52 );
			this.layoutPanel2.Name = "layoutPanel2";
			this.layoutPanel2.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel2.TabIndex = 5;
			// 
			// dateDatum2
			// 
			this.dateDatum2.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum2.Name = "dateDatum2";
			this.dateDatum2.ShowCheckBox = true;
			this.dateDatum2.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum2.TabIndex = 1;
			// 
			// txtKde19
			// 
			this.txtKde19.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde19.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde19.Location = new System.Drawing.Point( 158, 548 );
			this.txtKde19.MaxLength = 50;
			this.txtKde19.Name = "txtKde19";
			this.txtKde19.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde19.TabIndex = 74;
			// 
			// txtCena14
			// 
			this.txtCena14.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena14.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena14.Location = new System.Drawing.Point( 369, 403 );
			this.txtCena14.MaxLength = 15;
			this.txtCena14.Name = "txtCena14";
			this.txtCena14.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena14.TabIndex = 56;
			this.txtCena14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCena
			// 
			this.lblCena.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblCena.AutoSize = true;
			this.lblCena.Location = new System.Drawing.Point( 383, 9 );
			this.lblCena.Name = "lblCena";
			this.lblCena.Size = new System.Drawing.Size( 32, 13 );
			this.lblCena.TabIndex = 204;
			this.lblCena.Text = "Cena";
			// 
			// txtStav17
			// 
			this.txtStav17.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav17.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav17.Location = new System.Drawing.Point( 305, 490 );
			this.txtStav17.MaxLength = 15;
			this.txtStav17.Name = "txtStav17";
			this.txtStav17.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav17.TabIndex = 67;
			// 
			// txtCena13
			// 
			this.txtCena13.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena13.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena13.Location = new System.Drawing.Point( 369, 374 );
			this.txtCena13.MaxLength = 15;
			this.txtCena13.Name = "txtCena13";
			this.txtCena13.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena13.TabIndex = 52;
			this.txtCena13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel1
			// 
			this.layoutPanel1.Controls.Add( this.dateDatum1 );
			this.layoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel1.Location = new System.Drawing.Point( 6, 23 );
			this.layoutPanel1.Name = "layoutPanel1";
			this.layoutPanel1.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel1.TabIndex = 1;
			// 
			// dateDatum1
			// 
			this.dateDatum1.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum1.Name = "dateDatum1";
			this.dateDatum1.ShowCheckBox = true;
			this.dateDatum1.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum1.TabIndex = 1;
			// 
			// layoutPanel3
			// 
			this.layoutPanel3.Controls.Add( this.dateDatum3 );
			this.layoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel3.Location = new System.Drawing.Point( 6, 81 );
			this.layoutPanel3.Name = "layoutPanel3";
			this.layoutPanel3.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel3.TabIndex = 9;
			// 
			// dateDatum3
			// 
			this.dateDatum3.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum3.Name = "dateDatum3";
			this.dateDatum3.ShowCheckBox = true;
			this.dateDatum3.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum3.TabIndex = 1;
			// 
			// txtCena12
			// 
			this.txtCena12.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena12.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena12.Location = new System.Drawing.Point( 369, 345 );
			this.txtCena12.MaxLength = 15;
			this.txtCena12.Name = "txtCena12";
			this.txtCena12.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena12.TabIndex = 48;
			this.txtCena12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKde18
			// 
			this.txtKde18.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde18.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde18.Location = new System.Drawing.Point( 158, 519 );
			this.txtKde18.MaxLength = 50;
			this.txtKde18.Name = "txtKde18";
			this.txtKde18.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde18.TabIndex = 70;
			// 
			// txtStav16
			// 
			this.txtStav16.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav16.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav16.Location = new System.Drawing.Point( 305, 461 );
			this.txtStav16.MaxLength = 15;
			this.txtStav16.Name = "txtStav16";
			this.txtStav16.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav16.TabIndex = 63;
			// 
			// txtCena2
			// 
			this.txtCena2.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena2.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena2.Location = new System.Drawing.Point( 369, 55 );
			this.txtCena2.MaxLength = 15;
			this.txtCena2.Name = "txtCena2";
			this.txtCena2.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena2.TabIndex = 8;
			this.txtCena2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCena9
			// 
			this.txtCena9.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena9.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena9.Location = new System.Drawing.Point( 369, 258 );
			this.txtCena9.MaxLength = 15;
			this.txtCena9.Name = "txtCena9";
			this.txtCena9.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena9.TabIndex = 36;
			this.txtCena9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtCena11
			// 
			this.txtCena11.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena11.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena11.Location = new System.Drawing.Point( 369, 316 );
			this.txtCena11.MaxLength = 15;
			this.txtCena11.Name = "txtCena11";
			this.txtCena11.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena11.TabIndex = 44;
			this.txtCena11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav2
			// 
			this.txtStav2.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav2.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav2.Location = new System.Drawing.Point( 305, 55 );
			this.txtStav2.MaxLength = 15;
			this.txtStav2.Name = "txtStav2";
			this.txtStav2.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav2.TabIndex = 7;
			// 
			// txtKde2
			// 
			this.txtKde2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde2.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde2.Location = new System.Drawing.Point( 158, 55 );
			this.txtKde2.MaxLength = 50;
			this.txtKde2.Name = "txtKde2";
			this.txtKde2.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde2.TabIndex = 6;
			// 
			// txtStav15
			// 
			this.txtStav15.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav15.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav15.Location = new System.Drawing.Point( 305, 432 );
			this.txtStav15.MaxLength = 15;
			this.txtStav15.Name = "txtStav15";
			this.txtStav15.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav15.TabIndex = 59;
			// 
			// txtCena10
			// 
			this.txtCena10.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena10.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena10.Location = new System.Drawing.Point( 369, 287 );
			this.txtCena10.MaxLength = 15;
			this.txtCena10.Name = "txtCena10";
			this.txtCena10.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena10.TabIndex = 40;
			this.txtCena10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKde3
			// 
			this.txtKde3.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde3.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde3.Location = new System.Drawing.Point( 158, 84 );
			this.txtKde3.MaxLength = 50;
			this.txtKde3.Name = "txtKde3";
			this.txtKde3.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde3.TabIndex = 10;
			// 
			// txtCena3
			// 
			this.txtCena3.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena3.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena3.Location = new System.Drawing.Point( 369, 84 );
			this.txtCena3.MaxLength = 15;
			this.txtCena3.Name = "txtCena3";
			this.txtCena3.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena3.TabIndex = 12;
			this.txtCena3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKde17
			// 
			this.txtKde17.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde17.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde17.Location = new System.Drawing.Point( 158, 490 );
			this.txtKde17.MaxLength = 50;
			this.txtKde17.Name = "txtKde17";
			this.txtKde17.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde17.TabIndex = 66;
			// 
			// txtStav14
			// 
			this.txtStav14.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav14.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav14.Location = new System.Drawing.Point( 305, 403 );
			this.txtStav14.MaxLength = 15;
			this.txtStav14.Name = "txtStav14";
			this.txtStav14.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav14.TabIndex = 55;
			// 
			// layoutPanel4
			// 
			this.layoutPanel4.Controls.Add( this.dateDatum4 );
			this.layoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel4.Location = new System.Drawing.Point( 6, 110 );
			this.layoutPanel4.Name = "layoutPanel4";
			this.layoutPanel4.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel4.TabIndex = 13;
			// 
			// dateDatum4
			// 
			this.dateDatum4.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum4.Name = "dateDatum4";
			this.dateDatum4.ShowCheckBox = true;
			this.dateDatum4.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum4.TabIndex = 1;
			// 
			// txtStav3
			// 
			this.txtStav3.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav3.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav3.Location = new System.Drawing.Point( 305, 84 );
			this.txtStav3.MaxLength = 15;
			this.txtStav3.Name = "txtStav3";
			this.txtStav3.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav3.TabIndex = 11;
			// 
			// layoutPanel5
			// 
			this.layoutPanel5.Controls.Add( this.dateDatum5 );
			this.layoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel5.Location = new System.Drawing.Point( 6, 139 );
			this.layoutPanel5.Name = "layoutPanel5";
			this.layoutPanel5.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel5.TabIndex = 17;
			// 
			// dateDatum5
			// 
			this.dateDatum5.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum5.Name = "dateDatum5";
			this.dateDatum5.ShowCheckBox = true;
			this.dateDatum5.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum5.TabIndex = 1;
			// 
			// txtStav13
			// 
			this.txtStav13.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav13.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav13.Location = new System.Drawing.Point( 305, 374 );
			this.txtStav13.MaxLength = 15;
			this.txtStav13.Name = "txtStav13";
			this.txtStav13.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav13.TabIndex = 51;
			// 
			// txtKde16
			// 
			this.txtKde16.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde16.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde16.Location = new System.Drawing.Point( 158, 461 );
			this.txtKde16.MaxLength = 50;
			this.txtKde16.Name = "txtKde16";
			this.txtKde16.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde16.TabIndex = 62;
			// 
			// txtCena4
			// 
			this.txtCena4.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena4.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena4.Location = new System.Drawing.Point( 369, 113 );
			this.txtCena4.MaxLength = 15;
			this.txtCena4.Name = "txtCena4";
			this.txtCena4.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena4.TabIndex = 16;
			this.txtCena4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav4
			// 
			this.txtStav4.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav4.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav4.Location = new System.Drawing.Point( 305, 113 );
			this.txtStav4.MaxLength = 15;
			this.txtStav4.Name = "txtStav4";
			this.txtStav4.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav4.TabIndex = 15;
			// 
			// txtStav12
			// 
			this.txtStav12.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav12.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav12.Location = new System.Drawing.Point( 305, 345 );
			this.txtStav12.MaxLength = 15;
			this.txtStav12.Name = "txtStav12";
			this.txtStav12.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav12.TabIndex = 47;
			// 
			// txtKde4
			// 
			this.txtKde4.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde4.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde4.Location = new System.Drawing.Point( 158, 113 );
			this.txtKde4.MaxLength = 50;
			this.txtKde4.Name = "txtKde4";
			this.txtKde4.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde4.TabIndex = 14;
			// 
			// layoutPanel6
			// 
			this.layoutPanel6.Controls.Add( this.dateDatum6 );
			this.layoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel6.Location = new System.Drawing.Point( 6, 168 );
			this.layoutPanel6.Name = "layoutPanel6";
			this.layoutPanel6.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel6.TabIndex = 21;
			// 
			// dateDatum6
			// 
			this.dateDatum6.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum6.Name = "dateDatum6";
			this.dateDatum6.ShowCheckBox = true;
			this.dateDatum6.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum6.TabIndex = 1;
			// 
			// txtKde15
			// 
			this.txtKde15.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde15.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde15.Location = new System.Drawing.Point( 158, 432 );
			this.txtKde15.MaxLength = 50;
			this.txtKde15.Name = "txtKde15";
			this.txtKde15.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde15.TabIndex = 58;
			// 
			// txtStav9
			// 
			this.txtStav9.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav9.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav9.Location = new System.Drawing.Point( 305, 258 );
			this.txtStav9.MaxLength = 15;
			this.txtStav9.Name = "txtStav9";
			this.txtStav9.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav9.TabIndex = 35;
			// 
			// txtKde5
			// 
			this.txtKde5.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde5.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde5.Location = new System.Drawing.Point( 158, 142 );
			this.txtKde5.MaxLength = 50;
			this.txtKde5.Name = "txtKde5";
			this.txtKde5.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde5.TabIndex = 18;
			// 
			// txtStav5
			// 
			this.txtStav5.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav5.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav5.Location = new System.Drawing.Point( 305, 142 );
			this.txtStav5.MaxLength = 15;
			this.txtStav5.Name = "txtStav5";
			this.txtStav5.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav5.TabIndex = 19;
			// 
			// txtStav11
			// 
			this.txtStav11.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav11.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav11.Location = new System.Drawing.Point( 305, 316 );
			this.txtStav11.MaxLength = 15;
			this.txtStav11.Name = "txtStav11";
			this.txtStav11.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav11.TabIndex = 43;
			// 
			// txtCena8
			// 
			this.txtCena8.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena8.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena8.Location = new System.Drawing.Point( 369, 229 );
			this.txtCena8.MaxLength = 15;
			this.txtCena8.Name = "txtCena8";
			this.txtCena8.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena8.TabIndex = 32;
			this.txtCena8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// layoutPanel7
			// 
			this.layoutPanel7.Controls.Add( this.dateDatum7 );
			this.layoutPanel7.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel7.Location = new System.Drawing.Point( 6, 196 );
			this.layoutPanel7.Name = "layoutPanel7";
			this.layoutPanel7.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel7.TabIndex = 25;
			// 
			// dateDatum7
			// 
			this.dateDatum7.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum7.Name = "dateDatum7";
			this.dateDatum7.ShowCheckBox = true;
			this.dateDatum7.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum7.TabIndex = 1;
			// 
			// txtKde14
			// 
			this.txtKde14.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde14.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde14.Location = new System.Drawing.Point( 158, 403 );
			this.txtKde14.MaxLength = 50;
			this.txtKde14.Name = "txtKde14";
			this.txtKde14.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde14.TabIndex = 54;
			// 
			// txtStav10
			// 
			this.txtStav10.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav10.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav10.Location = new System.Drawing.Point( 305, 287 );
			this.txtStav10.MaxLength = 15;
			this.txtStav10.Name = "txtStav10";
			this.txtStav10.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav10.TabIndex = 39;
			// 
			// txtCena5
			// 
			this.txtCena5.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena5.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena5.Location = new System.Drawing.Point( 369, 142 );
			this.txtCena5.MaxLength = 15;
			this.txtCena5.Name = "txtCena5";
			this.txtCena5.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena5.TabIndex = 20;
			this.txtCena5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav8
			// 
			this.txtStav8.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav8.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav8.Location = new System.Drawing.Point( 305, 229 );
			this.txtStav8.MaxLength = 15;
			this.txtStav8.Name = "txtStav8";
			this.txtStav8.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav8.TabIndex = 31;
			// 
			// txtKde8
			// 
			this.txtKde8.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde8.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde8.Location = new System.Drawing.Point( 158, 229 );
			this.txtKde8.MaxLength = 50;
			this.txtKde8.Name = "txtKde8";
			this.txtKde8.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde8.TabIndex = 30;
			// 
			// layoutPanel8
			// 
			this.layoutPanel8.Controls.Add( this.dateDatum8 );
			this.layoutPanel8.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel8.Location = new System.Drawing.Point( 6, 225 );
			this.layoutPanel8.Name = "layoutPanel8";
			this.layoutPanel8.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel8.TabIndex = 29;
			// 
			// dateDatum8
			// 
			this.dateDatum8.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum8.Name = "dateDatum8";
			this.dateDatum8.ShowCheckBox = true;
			this.dateDatum8.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum8.TabIndex = 1;
			// 
			// txtKde13
			// 
			this.txtKde13.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde13.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde13.Location = new System.Drawing.Point( 158, 374 );
			this.txtKde13.MaxLength = 50;
			this.txtKde13.Name = "txtKde13";
			this.txtKde13.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde13.TabIndex = 50;
			// 
			// txtCena7
			// 
			this.txtCena7.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena7.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena7.Location = new System.Drawing.Point( 369, 199 );
			this.txtCena7.MaxLength = 15;
			this.txtCena7.Name = "txtCena7";
			this.txtCena7.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena7.TabIndex = 28;
			this.txtCena7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav7
			// 
			this.txtStav7.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav7.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav7.Location = new System.Drawing.Point( 305, 199 );
			this.txtStav7.MaxLength = 15;
			this.txtStav7.Name = "txtStav7";
			this.txtStav7.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav7.TabIndex = 27;
			// 
			// txtKde7
			// 
			this.txtKde7.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde7.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde7.Location = new System.Drawing.Point( 158, 199 );
			this.txtKde7.MaxLength = 50;
			this.txtKde7.Name = "txtKde7";
			this.txtKde7.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde7.TabIndex = 26;
			// 
			// txtCena6
			// 
			this.txtCena6.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena6.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena6.Location = new System.Drawing.Point( 369, 171 );
			this.txtCena6.MaxLength = 15;
			this.txtCena6.Name = "txtCena6";
			this.txtCena6.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena6.TabIndex = 24;
			this.txtCena6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtKde6
			// 
			this.txtKde6.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde6.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde6.Location = new System.Drawing.Point( 158, 171 );
			this.txtKde6.MaxLength = 50;
			this.txtKde6.Name = "txtKde6";
			this.txtKde6.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde6.TabIndex = 22;
			// 
			// txtKde12
			// 
			this.txtKde12.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde12.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde12.Location = new System.Drawing.Point( 158, 345 );
			this.txtKde12.MaxLength = 50;
			this.txtKde12.Name = "txtKde12";
			this.txtKde12.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde12.TabIndex = 46;
			// 
			// txtStav6
			// 
			this.txtStav6.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav6.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav6.Location = new System.Drawing.Point( 305, 171 );
			this.txtStav6.MaxLength = 15;
			this.txtStav6.Name = "txtStav6";
			this.txtStav6.Size = new System.Drawing.Size( 59, 20 );
			this.txtStav6.TabIndex = 23;
			// 
			// txtKde9
			// 
			this.txtKde9.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde9.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde9.Location = new System.Drawing.Point( 158, 258 );
			this.txtKde9.MaxLength = 50;
			this.txtKde9.Name = "txtKde9";
			this.txtKde9.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde9.TabIndex = 34;
			// 
			// txtKde10
			// 
			this.txtKde10.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde10.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde10.Location = new System.Drawing.Point( 158, 287 );
			this.txtKde10.MaxLength = 50;
			this.txtKde10.Name = "txtKde10";
			this.txtKde10.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde10.TabIndex = 38;
			// 
			// txtKde11
			// 
			this.txtKde11.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde11.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde11.Location = new System.Drawing.Point( 158, 316 );
			this.txtKde11.MaxLength = 50;
			this.txtKde11.Name = "txtKde11";
			this.txtKde11.Size = new System.Drawing.Size( 142, 20 );
			this.txtKde11.TabIndex = 42;
			// 
			// groupBox2
			// 
			this.groupBox2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
									| System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.groupBox2.Controls.Add( this.txtStav40 );
			this.groupBox2.Controls.Add( this.layoutPanel40 );
			this.groupBox2.Controls.Add( this.txtKde40 );
			this.groupBox2.Controls.Add( this.txtCena40 );
			this.groupBox2.Controls.Add( this.txtStav39 );
			this.groupBox2.Controls.Add( this.layoutPanel39 );
			this.groupBox2.Controls.Add( this.txtKde39 );
			this.groupBox2.Controls.Add( this.txtCena39 );
			this.groupBox2.Controls.Add( this.txtStav38 );
			this.groupBox2.Controls.Add( this.layoutPanel38 );
			this.groupBox2.Controls.Add( this.txtKde38 );
			this.groupBox2.Controls.Add( this.txtCena38 );
			this.groupBox2.Controls.Add( this.txtStav37 );
			this.groupBox2.Controls.Add( this.layoutPanel37 );
			this.groupBox2.Controls.Add( this.txtKde37 );
			this.groupBox2.Controls.Add( this.txtCena37 );
			this.groupBox2.Controls.Add( this.txtStav36 );
			this.groupBox2.Controls.Add( this.layoutPanel36 );
			this.groupBox2.Controls.Add( this.txtKde36 );
			this.groupBox2.Controls.Add( this.txtCena36 );
			this.groupBox2.Controls.Add( this.txtStav35 );
			this.groupBox2.Controls.Add( this.layoutPanel35 );
			this.groupBox2.Controls.Add( this.txtKde35 );
			this.groupBox2.Controls.Add( this.txtCena35 );
			this.groupBox2.Controls.Add( this.txtStav34 );
			this.groupBox2.Controls.Add( this.layoutPanel34 );
			this.groupBox2.Controls.Add( this.txtKde34 );
			this.groupBox2.Controls.Add( this.txtCena34 );
			this.groupBox2.Controls.Add( this.txtStav33 );
			this.groupBox2.Controls.Add( this.layoutPanel33 );
			this.groupBox2.Controls.Add( this.txtKde33 );
			this.groupBox2.Controls.Add( this.txtCena33 );
			this.groupBox2.Controls.Add( this.txtStav32 );
			this.groupBox2.Controls.Add( this.layoutPanel32 );
			this.groupBox2.Controls.Add( this.txtKde32 );
			this.groupBox2.Controls.Add( this.txtCena32 );
			this.groupBox2.Controls.Add( this.txtStav31 );
			this.groupBox2.Controls.Add( this.layoutPanel31 );
			this.groupBox2.Controls.Add( this.txtKde31 );
			this.groupBox2.Controls.Add( this.txtCena31 );
			this.groupBox2.Controls.Add( this.txtStav30 );
			this.groupBox2.Controls.Add( this.layoutPanel30 );
			this.groupBox2.Controls.Add( this.txtKde30 );
			this.groupBox2.Controls.Add( this.txtCena30 );
			this.groupBox2.Controls.Add( this.txtStav29 );
			this.groupBox2.Controls.Add( this.layoutPanel29 );
			this.groupBox2.Controls.Add( this.txtKde29 );
			this.groupBox2.Controls.Add( this.txtCena29 );
			this.groupBox2.Controls.Add( this.txtStav28 );
			this.groupBox2.Controls.Add( this.layoutPanel28 );
			this.groupBox2.Controls.Add( this.txtKde28 );
			this.groupBox2.Controls.Add( this.txtCena28 );
			this.groupBox2.Controls.Add( this.txtStav27 );
			this.groupBox2.Controls.Add( this.layoutPanel27 );
			this.groupBox2.Controls.Add( this.txtKde27 );
			this.groupBox2.Controls.Add( this.txtCena27 );
			this.groupBox2.Controls.Add( this.txtStav26 );
			this.groupBox2.Controls.Add( this.layoutPanel26 );
			this.groupBox2.Controls.Add( this.txtKde26 );
			this.groupBox2.Controls.Add( this.txtCena26 );
			this.groupBox2.Controls.Add( this.txtStav25 );
			this.groupBox2.Controls.Add( this.layoutPanel25 );
			this.groupBox2.Controls.Add( this.txtKde25 );
			this.groupBox2.Controls.Add( this.txtCena25 );
			this.groupBox2.Controls.Add( this.txtStav24 );
			this.groupBox2.Controls.Add( this.layoutPanel24 );
			this.groupBox2.Controls.Add( this.txtKde24 );
			this.groupBox2.Controls.Add( this.txtCena24 );
			this.groupBox2.Controls.Add( this.txtStav23 );
			this.groupBox2.Controls.Add( this.layoutPanel23 );
			this.groupBox2.Controls.Add( this.txtKde23 );
			this.groupBox2.Controls.Add( this.txtCena23 );
			this.groupBox2.Controls.Add( this.txtStav22 );
			this.groupBox2.Controls.Add( this.layoutPanel22 );
			this.groupBox2.Controls.Add( this.txtKde22 );
			this.groupBox2.Controls.Add( this.txtCena22 );
			this.groupBox2.Controls.Add( this.txtStav21 );
			this.groupBox2.Controls.Add( this.lblDatumZiskani2 );
			this.groupBox2.Controls.Add( this.layoutPanel21 );
			this.groupBox2.Controls.Add( this.lblStav2 );
			this.groupBox2.Controls.Add( this.PlaceLabel2 );
			this.groupBox2.Controls.Add( this.txtKde21 );
			this.groupBox2.Controls.Add( this.txtCena21 );
			this.groupBox2.Controls.Add( this.lblCena2 );
			this.groupBox2.Location = new System.Drawing.Point( 5, -2 );
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size( 444, 604 );
			this.groupBox2.TabIndex = 2;
			this.groupBox2.TabStop = false;
			// 
			// txtStav40
			// 
			this.txtStav40.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav40.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav40.Location = new System.Drawing.Point( 299, 576 );
			this.txtStav40.MaxLength = 15;
			this.txtStav40.Name = "txtStav40";
			this.txtStav40.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav40.TabIndex = 79;
			// 
			// layoutPanel40
			// 
			this.layoutPanel40.Controls.Add( this.dateDatum40 );
			this.layoutPanel40.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel40.Location = new System.Drawing.Point( 6, 573 );
			this.layoutPanel40.Name = "layoutPanel40";
			this.layoutPanel40.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel40.TabIndex = 77;
			// 
			// dateDatum40
			// 
			this.dateDatum40.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum40.Name = "dateDatum40";
			this.dateDatum40.ShowCheckBox = true;
			this.dateDatum40.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum40.TabIndex = 1;
			// 
			// txtKde40
			// 
			this.txtKde40.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde40.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde40.Location = new System.Drawing.Point( 158, 576 );
			this.txtKde40.MaxLength = 50;
			this.txtKde40.Name = "txtKde40";
			this.txtKde40.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde40.TabIndex = 78;
			// 
			// txtCena40
			// 
			this.txtCena40.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena40.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena40.Location = new System.Drawing.Point( 365, 576 );
			this.txtCena40.MaxLength = 15;
			this.txtCena40.Name = "txtCena40";
			this.txtCena40.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena40.TabIndex = 80;
			this.txtCena40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav39
			// 
			this.txtStav39.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav39.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav39.Location = new System.Drawing.Point( 299, 548 );
			this.txtStav39.MaxLength = 15;
			this.txtStav39.Name = "txtStav39";
			this.txtStav39.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav39.TabIndex = 75;
			// 
			// layoutPanel39
			// 
			this.layoutPanel39.Controls.Add( this.dateDatum39 );
			this.layoutPanel39.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel39.Location = new System.Drawing.Point( 6, 544 );
			this.layoutPanel39.Name = "layoutPanel39";
			this.layoutPanel39.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel39.TabIndex = 73;
			// 
			// dateDatum39
			// 
			this.dateDatum39.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum39.Name = "dateDatum39";
			this.dateDatum39.ShowCheckBox = true;
			this.dateDatum39.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum39.TabIndex = 1;
			// 
			// txtKde39
			// 
			this.txtKde39.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde39.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde39.Location = new System.Drawing.Point( 158, 548 );
			this.txtKde39.MaxLength = 50;
			this.txtKde39.Name = "txtKde39";
			this.txtKde39.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde39.TabIndex = 74;
			// 
			// txtCena39
			// 
			this.txtCena39.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena39.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena39.Location = new System.Drawing.Point( 365, 548 );
			this.txtCena39.MaxLength = 15;
			this.txtCena39.Name = "txtCena39";
			this.txtCena39.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena39.TabIndex = 76;
			this.txtCena39.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav38
			// 
			this.txtStav38.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav38.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav38.Location = new System.Drawing.Point( 299, 519 );
			this.txtStav38.MaxLength = 15;
			this.txtStav38.Name = "txtStav38";
			this.txtStav38.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav38.TabIndex = 71;
			// 
			// layoutPanel38
			// 
			this.layoutPanel38.Controls.Add( this.dateDatum38 );
			this.layoutPanel38.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel38.Location = new System.Drawing.Point( 6, 515 );
			this.layoutPanel38.Name = "layoutPanel38";
			this.layoutPanel38.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel38.TabIndex = 69;
			// 
			// dateDatum38
			// 
			this.dateDatum38.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum38.Name = "dateDatum38";
			this.dateDatum38.ShowCheckBox = true;
			this.dateDatum38.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum38.TabIndex = 1;
			// 
			// txtKde38
			// 
			this.txtKde38.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde38.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde38.Location = new System.Drawing.Point( 158, 519 );
			this.txtKde38.MaxLength = 50;
			this.txtKde38.Name = "txtKde38";
			this.txtKde38.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde38.TabIndex = 70;
			// 
			// txtCena38
			// 
			this.txtCena38.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena38.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena38.Location = new System.Drawing.Point( 365, 519 );
			this.txtCena38.MaxLength = 15;
			this.txtCena38.Name = "txtCena38";
			this.txtCena38.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena38.TabIndex = 72;
			this.txtCena38.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav37
			// 
			this.txtStav37.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav37.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav37.Location = new System.Drawing.Point( 299, 490 );
			this.txtStav37.MaxLength = 15;
			this.txtStav37.Name = "txtStav37";
			this.txtStav37.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav37.TabIndex = 67;
			// 
			// layoutPanel37
			// 
			this.layoutPanel37.Controls.Add( this.dateDatum37 );
			this.layoutPanel37.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel37.Location = new System.Drawing.Point( 6, 486 );
			this.layoutPanel37.Name = "layoutPanel37";
			this.layoutPanel37.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel37.TabIndex = 65;
			// 
			// dateDatum37
			// 
			this.dateDatum37.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum37.Name = "dateDatum37";
			this.dateDatum37.ShowCheckBox = true;
			this.dateDatum37.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum37.TabIndex = 1;
			// 
			// txtKde37
			// 
			this.txtKde37.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde37.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde37.Location = new System.Drawing.Point( 158, 490 );
			this.txtKde37.MaxLength = 50;
			this.txtKde37.Name = "txtKde37";
			this.txtKde37.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde37.TabIndex = 66;
			// 
			// txtCena37
			// 
			this.txtCena37.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena37.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena37.Location = new System.Drawing.Point( 365, 490 );
			this.txtCena37.MaxLength = 15;
			this.txtCena37.Name = "txtCena37";
			this.txtCena37.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena37.TabIndex = 68;
			this.txtCena37.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav36
			// 
			this.txtStav36.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav36.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav36.Location = new System.Drawing.Point( 299, 461 );
			this.txtStav36.MaxLength = 15;
			this.txtStav36.Name = "txtStav36";
			this.txtStav36.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav36.TabIndex = 63;
			// 
			// layoutPanel36
			// 
			this.layoutPanel36.Controls.Add( this.dateDatum36 );
			this.layoutPanel36.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel36.Location = new System.Drawing.Point( 6, 457 );
			this.layoutPanel36.Name = "layoutPanel36";
			this.layoutPanel36.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel36.TabIndex = 61;
			// 
			// dateDatum36
			// 
			this.dateDatum36.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum36.Name = "dateDatum36";
			this.dateDatum36.ShowCheckBox = true;
			this.dateDatum36.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum36.TabIndex = 1;
			// 
			// txtKde36
			// 
			this.txtKde36.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde36.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde36.Location = new System.Drawing.Point( 158, 461 );
			this.txtKde36.MaxLength = 50;
			this.txtKde36.Name = "txtKde36";
			this.txtKde36.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde36.TabIndex = 62;
			// 
			// txtCena36
			// 
			this.txtCena36.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena36.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena36.Location = new System.Drawing.Point( 365, 461 );
			this.txtCena36.MaxLength = 15;
			this.txtCena36.Name = "txtCena36";
			this.txtCena36.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena36.TabIndex = 64;
			this.txtCena36.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav35
			// 
			this.txtStav35.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav35.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav35.Location = new System.Drawing.Point( 299, 432 );
			this.txtStav35.MaxLength = 15;
			this.txtStav35.Name = "txtStav35";
			this.txtStav35.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav35.TabIndex = 59;
			// 
			// layoutPanel35
			// 
			this.layoutPanel35.Controls.Add( this.dateDatum35 );
			this.layoutPanel35.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel35.Location = new System.Drawing.Point( 6, 428 );
			this.layoutPanel35.Name = "layoutPanel35";
			this.layoutPanel35.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel35.TabIndex = 57;
			// 
			// dateDatum35
			// 
			this.dateDatum35.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum35.Name = "dateDatum35";
			this.dateDatum35.ShowCheckBox = true;
			this.dateDatum35.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum35.TabIndex = 1;
			// 
			// txtKde35
			// 
			this.txtKde35.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde35.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde35.Location = new System.Drawing.Point( 158, 432 );
			this.txtKde35.MaxLength = 50;
			this.txtKde35.Name = "txtKde35";
			this.txtKde35.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde35.TabIndex = 58;
			// 
			// txtCena35
			// 
			this.txtCena35.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena35.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena35.Location = new System.Drawing.Point( 365, 432 );
			this.txtCena35.MaxLength = 15;
			this.txtCena35.Name = "txtCena35";
			this.txtCena35.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena35.TabIndex = 60;
			this.txtCena35.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav34
			// 
			this.txtStav34.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav34.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav34.Location = new System.Drawing.Point( 299, 403 );
			this.txtStav34.MaxLength = 15;
			this.txtStav34.Name = "txtStav34";
			this.txtStav34.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav34.TabIndex = 55;
			// 
			// layoutPanel34
			// 
			this.layoutPanel34.Controls.Add( this.dateDatum34 );
			this.layoutPanel34.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel34.Location = new System.Drawing.Point( 6, 399 );
			this.layoutPanel34.Name = "layoutPanel34";
			this.layoutPanel34.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel34.TabIndex = 53;
			// 
			// dateDatum34
			// 
			this.dateDatum34.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum34.Name = "dateDatum34";
			this.dateDatum34.ShowCheckBox = true;
			this.dateDatum34.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum34.TabIndex = 1;
			// 
			// txtKde34
			// 
			this.txtKde34.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde34.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde34.Location = new System.Drawing.Point( 158, 403 );
			this.txtKde34.MaxLength = 50;
			this.txtKde34.Name = "txtKde34";
			this.txtKde34.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde34.TabIndex = 54;
			// 
			// txtCena34
			// 
			this.txtCena34.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena34.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena34.Location = new System.Drawing.Point( 365, 403 );
			this.txtCena34.MaxLength = 15;
			this.txtCena34.Name = "txtCena34";
			this.txtCena34.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena34.TabIndex = 56;
			this.txtCena34.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav33
			// 
			this.txtStav33.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav33.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav33.Location = new System.Drawing.Point( 299, 374 );
			this.txtStav33.MaxLength = 15;
			this.txtStav33.Name = "txtStav33";
			this.txtStav33.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav33.TabIndex = 51;
			// 
			// layoutPanel33
			// 
			this.layoutPanel33.Controls.Add( this.dateDatum33 );
			this.layoutPanel33.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel33.Location = new System.Drawing.Point( 6, 370 );
			this.layoutPanel33.Name = "layoutPanel33";
			this.layoutPanel33.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel33.TabIndex = 49;
			// 
			// dateDatum33
			// 
			this.dateDatum33.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum33.Name = "dateDatum33";
			this.dateDatum33.ShowCheckBox = true;
			this.dateDatum33.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum33.TabIndex = 1;
			// 
			// txtKde33
			// 
			this.txtKde33.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde33.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde33.Location = new System.Drawing.Point( 158, 374 );
			this.txtKde33.MaxLength = 50;
			this.txtKde33.Name = "txtKde33";
			this.txtKde33.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde33.TabIndex = 50;
			// 
			// txtCena33
			// 
			this.txtCena33.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena33.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena33.Location = new System.Drawing.Point( 365, 374 );
			this.txtCena33.MaxLength = 15;
			this.txtCena33.Name = "txtCena33";
			this.txtCena33.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena33.TabIndex = 52;
			this.txtCena33.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav32
			// 
			this.txtStav32.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav32.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav32.Location = new System.Drawing.Point( 299, 345 );
			this.txtStav32.MaxLength = 15;
			this.txtStav32.Name = "txtStav32";
			this.txtStav32.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav32.TabIndex = 47;
			// 
			// layoutPanel32
			// 
			this.layoutPanel32.Controls.Add( this.dateDatum32 );
			this.layoutPanel32.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel32.Location = new System.Drawing.Point( 6, 341 );
			this.layoutPanel32.Name = "layoutPanel32";
			this.layoutPanel32.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel32.TabIndex = 45;
			// 
			// dateDatum32
			// 
			this.dateDatum32.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum32.Name = "dateDatum32";
			this.dateDatum32.ShowCheckBox = true;
			this.dateDatum32.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum32.TabIndex = 1;
			// 
			// txtKde32
			// 
			this.txtKde32.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde32.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde32.Location = new System.Drawing.Point( 158, 345 );
			this.txtKde32.MaxLength = 50;
			this.txtKde32.Name = "txtKde32";
			this.txtKde32.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde32.TabIndex = 46;
			// 
			// txtCena32
			// 
			this.txtCena32.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena32.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena32.Location = new System.Drawing.Point( 365, 345 );
			this.txtCena32.MaxLength = 15;
			this.txtCena32.Name = "txtCena32";
			this.txtCena32.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena32.TabIndex = 48;
			this.txtCena32.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav31
			// 
			this.txtStav31.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav31.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav31.Location = new System.Drawing.Point( 299, 316 );
			this.txtStav31.MaxLength = 15;
			this.txtStav31.Name = "txtStav31";
			this.txtStav31.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav31.TabIndex = 43;
			// 
			// layoutPanel31
			// 
			this.layoutPanel31.Controls.Add( this.dateDatum31 );
			this.layoutPanel31.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel31.Location = new System.Drawing.Point( 6, 312 );
			this.layoutPanel31.Name = "layoutPanel31";
			this.layoutPanel31.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel31.TabIndex = 41;
			// 
			// dateDatum31
			// 
			this.dateDatum31.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum31.Name = "dateDatum31";
			this.dateDatum31.ShowCheckBox = true;
			this.dateDatum31.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum31.TabIndex = 1;
			// 
			// txtKde31
			// 
			this.txtKde31.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde31.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde31.Location = new System.Drawing.Point( 158, 316 );
			this.txtKde31.MaxLength = 50;
			this.txtKde31.Name = "txtKde31";
			this.txtKde31.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde31.TabIndex = 42;
			// 
			// txtCena31
			// 
			this.txtCena31.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena31.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena31.Location = new System.Drawing.Point( 365, 316 );
			this.txtCena31.MaxLength = 15;
			this.txtCena31.Name = "txtCena31";
			this.txtCena31.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena31.TabIndex = 44;
			this.txtCena31.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav30
			// 
			this.txtStav30.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav30.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav30.Location = new System.Drawing.Point( 299, 287 );
			this.txtStav30.MaxLength = 15;
			this.txtStav30.Name = "txtStav30";
			this.txtStav30.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav30.TabIndex = 39;
			// 
			// layoutPanel30
			// 
			this.layoutPanel30.Controls.Add( this.dateDatum30 );
			this.layoutPanel30.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel30.Location = new System.Drawing.Point( 6, 283 );
			this.layoutPanel30.Name = "layoutPanel30";
			this.layoutPanel30.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel30.TabIndex = 37;
			// 
			// dateDatum30
			// 
			this.dateDatum30.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum30.Name = "dateDatum30";
			this.dateDatum30.ShowCheckBox = true;
			this.dateDatum30.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum30.TabIndex = 1;
			// 
			// txtKde30
			// 
			this.txtKde30.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde30.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde30.Location = new System.Drawing.Point( 158, 287 );
			this.txtKde30.MaxLength = 50;
			this.txtKde30.Name = "txtKde30";
			this.txtKde30.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde30.TabIndex = 38;
			// 
			// txtCena30
			// 
			this.txtCena30.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena30.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena30.Location = new System.Drawing.Point( 365, 287 );
			this.txtCena30.MaxLength = 15;
			this.txtCena30.Name = "txtCena30";
			this.txtCena30.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena30.TabIndex = 40;
			this.txtCena30.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav29
			// 
			this.txtStav29.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav29.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav29.Location = new System.Drawing.Point( 299, 258 );
			this.txtStav29.MaxLength = 15;
			this.txtStav29.Name = "txtStav29";
			this.txtStav29.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav29.TabIndex = 35;
			// 
			// layoutPanel29
			// 
			this.layoutPanel29.Controls.Add( this.dateDatum29 );
			this.layoutPanel29.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel29.Location = new System.Drawing.Point( 6, 254 );
			this.layoutPanel29.Name = "layoutPanel29";
			this.layoutPanel29.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel29.TabIndex = 33;
			// 
			// dateDatum29
			// 
			this.dateDatum29.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum29.Name = "dateDatum29";
			this.dateDatum29.ShowCheckBox = true;
			this.dateDatum29.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum29.TabIndex = 1;
			// 
			// txtKde29
			// 
			this.txtKde29.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde29.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde29.Location = new System.Drawing.Point( 158, 258 );
			this.txtKde29.MaxLength = 50;
			this.txtKde29.Name = "txtKde29";
			this.txtKde29.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde29.TabIndex = 34;
			// 
			// txtCena29
			// 
			this.txtCena29.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena29.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena29.Location = new System.Drawing.Point( 365, 258 );
			this.txtCena29.MaxLength = 15;
			this.txtCena29.Name = "txtCena29";
			this.txtCena29.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena29.TabIndex = 36;
			this.txtCena29.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav28
			// 
			this.txtStav28.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav28.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav28.Location = new System.Drawing.Point( 299, 229 );
			this.txtStav28.MaxLength = 15;
			this.txtStav28.Name = "txtStav28";
			this.txtStav28.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav28.TabIndex = 31;
			// 
			// layoutPanel28
			// 
			this.layoutPanel28.Controls.Add( this.dateDatum28 );
			this.layoutPanel28.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel28.Location = new System.Drawing.Point( 6, 225 );
			this.layoutPanel28.Name = "layoutPanel28";
			this.layoutPanel28.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel28.TabIndex = 29;
			// 
			// dateDatum28
			// 
			this.dateDatum28.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum28.Name = "dateDatum28";
			this.dateDatum28.ShowCheckBox = true;
			this.dateDatum28.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum28.TabIndex = 1;
			// 
			// txtKde28
			// 
			this.txtKde28.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde28.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde28.Location = new System.Drawing.Point( 158, 229 );
			this.txtKde28.MaxLength = 50;
			this.txtKde28.Name = "txtKde28";
			this.txtKde28.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde28.TabIndex = 30;
			// 
			// txtCena28
			// 
			this.txtCena28.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena28.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena28.Location = new System.Drawing.Point( 365, 229 );
			this.txtCena28.MaxLength = 15;
			this.txtCena28.Name = "txtCena28";
			this.txtCena28.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena28.TabIndex = 32;
			this.txtCena28.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav27
			// 
			this.txtStav27.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav27.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav27.Location = new System.Drawing.Point( 299, 199 );
			this.txtStav27.MaxLength = 15;
			this.txtStav27.Name = "txtStav27";
			this.txtStav27.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav27.TabIndex = 27;
			// 
			// layoutPanel27
			// 
			this.layoutPanel27.Controls.Add( this.dateDatum27 );
			this.layoutPanel27.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel27.Location = new System.Drawing.Point( 6, 196 );
			this.layoutPanel27.Name = "layoutPanel27";
			this.layoutPanel27.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel27.TabIndex = 25;
			// 
			// dateDatum27
			// 
			this.dateDatum27.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum27.Name = "dateDatum27";
			this.dateDatum27.ShowCheckBox = true;
			this.dateDatum27.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum27.TabIndex = 1;
			// 
			// txtKde27
			// 
			this.txtKde27.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde27.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde27.Location = new System.Drawing.Point( 158, 199 );
			this.txtKde27.MaxLength = 50;
			this.txtKde27.Name = "txtKde27";
			this.txtKde27.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde27.TabIndex = 26;
			// 
			// txtCena27
			// 
			this.txtCena27.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena27.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena27.Location = new System.Drawing.Point( 365, 199 );
			this.txtCena27.MaxLength = 15;
			this.txtCena27.Name = "txtCena27";
			this.txtCena27.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena27.TabIndex = 28;
			this.txtCena27.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav26
			// 
			this.txtStav26.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav26.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav26.Location = new System.Drawing.Point( 299, 171 );
			this.txtStav26.MaxLength = 15;
			this.txtStav26.Name = "txtStav26";
			this.txtStav26.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav26.TabIndex = 23;
			// 
			// layoutPanel26
			// 
			this.layoutPanel26.Controls.Add( this.dateDatum26 );
			this.layoutPanel26.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel26.Location = new System.Drawing.Point( 6, 168 );
			this.layoutPanel26.Name = "layoutPanel26";
			this.layoutPanel26.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel26.TabIndex = 21;
			// 
			// dateDatum26
			// 
			this.dateDatum26.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum26.Name = "dateDatum26";
			this.dateDatum26.ShowCheckBox = true;
			this.dateDatum26.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum26.TabIndex = 1;
			// 
			// txtKde26
			// 
			this.txtKde26.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde26.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde26.Location = new System.Drawing.Point( 158, 171 );
			this.txtKde26.MaxLength = 50;
			this.txtKde26.Name = "txtKde26";
			this.txtKde26.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde26.TabIndex = 22;
			// 
			// txtCena26
			// 
			this.txtCena26.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena26.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena26.Location = new System.Drawing.Point( 365, 171 );
			this.txtCena26.MaxLength = 15;
			this.txtCena26.Name = "txtCena26";
			this.txtCena26.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena26.TabIndex = 24;
			this.txtCena26.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav25
			// 
			this.txtStav25.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav25.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav25.Location = new System.Drawing.Point( 299, 142 );
			this.txtStav25.MaxLength = 15;
			this.txtStav25.Name = "txtStav25";
			this.txtStav25.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav25.TabIndex = 19;
			// 
			// layoutPanel25
			// 
			this.layoutPanel25.Controls.Add( this.dateDatum25 );
			this.layoutPanel25.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel25.Location = new System.Drawing.Point( 6, 139 );
			this.layoutPanel25.Name = "layoutPanel25";
			this.layoutPanel25.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel25.TabIndex = 17;
			// 
			// dateDatum25
			// 
			this.dateDatum25.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum25.Name = "dateDatum25";
			this.dateDatum25.ShowCheckBox = true;
			this.dateDatum25.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum25.TabIndex = 1;
			// 
			// txtKde25
			// 
			this.txtKde25.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde25.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde25.Location = new System.Drawing.Point( 158, 142 );
			this.txtKde25.MaxLength = 50;
			this.txtKde25.Name = "txtKde25";
			this.txtKde25.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde25.TabIndex = 18;
			// 
			// txtCena25
			// 
			this.txtCena25.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena25.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena25.Location = new System.Drawing.Point( 365, 142 );
			this.txtCena25.MaxLength = 15;
			this.txtCena25.Name = "txtCena25";
			this.txtCena25.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena25.TabIndex = 20;
			this.txtCena25.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav24
			// 
			this.txtStav24.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav24.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav24.Location = new System.Drawing.Point( 299, 113 );
			this.txtStav24.MaxLength = 15;
			this.txtStav24.Name = "txtStav24";
			this.txtStav24.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav24.TabIndex = 15;
			// 
			// layoutPanel24
			// 
			this.layoutPanel24.Controls.Add( this.dateDatum24 );
			this.layoutPanel24.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel24.Location = new System.Drawing.Point( 6, 110 );
			this.layoutPanel24.Name = "layoutPanel24";
			this.layoutPanel24.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel24.TabIndex = 13;
			// 
			// dateDatum24
			// 
			this.dateDatum24.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum24.Name = "dateDatum24";
			this.dateDatum24.ShowCheckBox = true;
			this.dateDatum24.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum24.TabIndex = 1;
			// 
			// txtKde24
			// 
			this.txtKde24.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde24.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde24.Location = new System.Drawing.Point( 158, 113 );
			this.txtKde24.MaxLength = 50;
			this.txtKde24.Name = "txtKde24";
			this.txtKde24.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde24.TabIndex = 14;
			// 
			// txtCena24
			// 
			this.txtCena24.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena24.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena24.Location = new System.Drawing.Point( 365, 113 );
			this.txtCena24.MaxLength = 15;
			this.txtCena24.Name = "txtCena24";
			this.txtCena24.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena24.TabIndex = 16;
			this.txtCena24.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav23
			// 
			this.txtStav23.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav23.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav23.Location = new System.Drawing.Point( 299, 84 );
			this.txtStav23.MaxLength = 15;
			this.txtStav23.Name = "txtStav23";
			this.txtStav23.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav23.TabIndex = 11;
			// 
			// layoutPanel23
			// 
			this.layoutPanel23.Controls.Add( this.dateDatum23 );
			this.layoutPanel23.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel23.Location = new System.Drawing.Point( 6, 81 );
			this.layoutPanel23.Name = "layoutPanel23";
			this.layoutPanel23.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel23.TabIndex = 9;
			// 
			// dateDatum23
			// 
			this.dateDatum23.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum23.Name = "dateDatum23";
			this.dateDatum23.ShowCheckBox = true;
			this.dateDatum23.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum23.TabIndex = 1;
			// 
			// txtKde23
			// 
			this.txtKde23.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde23.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde23.Location = new System.Drawing.Point( 158, 84 );
			this.txtKde23.MaxLength = 50;
			this.txtKde23.Name = "txtKde23";
			this.txtKde23.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde23.TabIndex = 10;
			// 
			// txtCena23
			// 
			this.txtCena23.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena23.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena23.Location = new System.Drawing.Point( 365, 84 );
			this.txtCena23.MaxLength = 15;
			this.txtCena23.Name = "txtCena23";
			this.txtCena23.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena23.TabIndex = 12;
			this.txtCena23.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav22
			// 
			this.txtStav22.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav22.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav22.Location = new System.Drawing.Point( 299, 55 );
			this.txtStav22.MaxLength = 15;
			this.txtStav22.Name = "txtStav22";
			this.txtStav22.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav22.TabIndex = 7;
			// 
			// layoutPanel22
			// 
			this.layoutPanel22.Controls.Add( this.dateDatum22 );
			this.layoutPanel22.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel22.Location = new System.Drawing.Point( 6, 52 );
			this.layoutPanel22.Name = "layoutPanel22";
			this.layoutPanel22.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel22.TabIndex = 5;
			// 
			// dateDatum22
			// 
			this.dateDatum22.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum22.Name = "dateDatum22";
			this.dateDatum22.ShowCheckBox = true;
			this.dateDatum22.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum22.TabIndex = 1;
			// 
			// txtKde22
			// 
			this.txtKde22.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde22.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde22.Location = new System.Drawing.Point( 158, 55 );
			this.txtKde22.MaxLength = 50;
			this.txtKde22.Name = "txtKde22";
			this.txtKde22.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde22.TabIndex = 6;
			// 
			// txtCena22
			// 
			this.txtCena22.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena22.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena22.Location = new System.Drawing.Point( 365, 55 );
			this.txtCena22.MaxLength = 15;
			this.txtCena22.Name = "txtCena22";
			this.txtCena22.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena22.TabIndex = 8;
			this.txtCena22.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStav21
			// 
			this.txtStav21.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStav21.BackColor = System.Drawing.Color.LightCyan;
			this.txtStav21.Location = new System.Drawing.Point( 299, 26 );
			this.txtStav21.MaxLength = 15;
			this.txtStav21.Name = "txtStav21";
			this.txtStav21.Size = new System.Drawing.Size( 61, 20 );
			this.txtStav21.TabIndex = 3;
			// 
			// lblDatumZiskani2
			// 
			this.lblDatumZiskani2.AutoSize = true;
			this.lblDatumZiskani2.Location = new System.Drawing.Point( 54, 9 );
			this.lblDatumZiskani2.Name = "lblDatumZiskani2";
			this.lblDatumZiskani2.Size = new System.Drawing.Size( 38, 13 );
			this.lblDatumZiskani2.TabIndex = 201;
			this.lblDatumZiskani2.Text = "Datum";
			// 
			// layoutPanel21
			// 
			this.layoutPanel21.Controls.Add( this.dateDatum21 );
			this.layoutPanel21.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
			this.layoutPanel21.Location = new System.Drawing.Point( 6, 23 );
			this.layoutPanel21.Name = "layoutPanel21";
			this.layoutPanel21.Size = new System.Drawing.Size( 147, 27 );
			this.layoutPanel21.TabIndex = 1;
			// 
			// dateDatum21
			// 
			this.dateDatum21.Location = new System.Drawing.Point( 6, 3 );
			this.dateDatum21.Name = "dateDatum21";
			this.dateDatum21.ShowCheckBox = true;
			this.dateDatum21.Size = new System.Drawing.Size( 138, 20 );
			this.dateDatum21.TabIndex = 1;
			// 
			// lblStav2
			// 
			this.lblStav2.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblStav2.AutoSize = true;
			this.lblStav2.Location = new System.Drawing.Point( 312, 9 );
			this.lblStav2.Name = "lblStav2";
			this.lblStav2.Size = new System.Drawing.Size( 29, 13 );
			this.lblStav2.TabIndex = 203;
			this.lblStav2.Text = "Stav";
			// 
			// PlaceLabel2
			// 
			this.PlaceLabel2.AutoSize = true;
			this.PlaceLabel2.Location = new System.Drawing.Point( 211, 9 );
			this.PlaceLabel2.Name = "lblKde2";
			this.PlaceLabel2.Size = new System.Drawing.Size( 26, 13 );
			this.PlaceLabel2.TabIndex = 202;
			this.PlaceLabel2.Text = "Kde";
			// 
			// txtKde21
			// 
			this.txtKde21.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtKde21.BackColor = System.Drawing.Color.LightCyan;
			this.txtKde21.Location = new System.Drawing.Point( 158, 26 );
			this.txtKde21.MaxLength = 50;
			this.txtKde21.Name = "txtKde21";
			this.txtKde21.Size = new System.Drawing.Size( 136, 20 );
			this.txtKde21.TabIndex = 2;
			// 
			// txtCena21
			// 
			this.txtCena21.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCena21.BackColor = System.Drawing.Color.LightCyan;
			this.txtCena21.Location = new System.Drawing.Point( 365, 26 );
			this.txtCena21.MaxLength = 15;
			this.txtCena21.Name = "txtCena21";
			this.txtCena21.Size = new System.Drawing.Size( 72, 20 );
			this.txtCena21.TabIndex = 4;
			this.txtCena21.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblCena2
			// 
			this.lblCena2.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblCena2.AutoSize = true;
			this.lblCena2.Location = new System.Drawing.Point( 381, 9 );
			this.lblCena2.Name = "lblCena2";
			this.lblCena2.Size = new System.Drawing.Size( 32, 13 );
			this.lblCena2.TabIndex = 204;
			this.lblCena2.Text = "Cena";
			// 
			// splitContainer1
			// 
			this.splitContainer1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
									| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.splitContainer1.Location = new System.Drawing.Point( 5, 5 );
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add( this.groupBox1 );
			this.splitContainer1.Panel1.TabIndex = 0;
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add( this.groupBox2 );
			this.splitContainer1.Panel2.TabIndex = 1;
			this.splitContainer1.Size = new System.Drawing.Size( 910, 605 );
			this.splitContainer1.SplitterDistance = 454;
			this.splitContainer1.TabIndex = 1;
			// 
			// gbDoporucit
			// 
			this.gbDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
			this.gbDoporucit.Controls.Add( this.chkIgnorovatDatum );
			this.gbDoporucit.Controls.Add( this.chkIgnorovatStav );
			this.gbDoporucit.Controls.Add( this.txtCenaDoporucit );
			this.gbDoporucit.Controls.Add( this.txtStavDoporucit );
			this.gbDoporucit.Controls.Add( this.lblStavDoporucit );
			this.gbDoporucit.Controls.Add( this.lblCenaDoporucit );
			this.gbDoporucit.Controls.Add( this.butDoporucit );
			this.gbDoporucit.Location = new System.Drawing.Point( 10, 605 );
			this.gbDoporucit.Name = "gbDoporucit";
			this.gbDoporucit.Size = new System.Drawing.Size( 611, 37 );
			this.gbDoporucit.TabIndex = 3;
			this.gbDoporucit.TabStop = false;
			// 
			// chkIgnorovatDatum
			// 
			this.chkIgnorovatDatum.AutoSize = true;
			this.chkIgnorovatDatum.Location = new System.Drawing.Point( 394, 13 );
			this.chkIgnorovatDatum.Name = "chkIgnorovatDatum";
			this.chkIgnorovatDatum.Size = new System.Drawing.Size( 103, 17 );
			this.chkIgnorovatDatum.TabIndex = 210;
			this.chkIgnorovatDatum.Text = "Ignorovat datum";
			this.chkIgnorovatDatum.UseVisualStyleBackColor = true;
			// 
			// chkIgnorovatStav
			// 
			this.chkIgnorovatStav.AutoSize = true;
			this.chkIgnorovatStav.Location = new System.Drawing.Point( 282, 13 );
			this.chkIgnorovatStav.Name = "chkIgnorovatStav";
			this.chkIgnorovatStav.Size = new System.Drawing.Size( 94, 17 );
			this.chkIgnorovatStav.TabIndex = 209;
			this.chkIgnorovatStav.Text = "Ignorovat stav";
			this.chkIgnorovatStav.UseVisualStyleBackColor = true;
			// 
			// txtCenaDoporucit
			// 
			this.txtCenaDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtCenaDoporucit.BackColor = System.Drawing.Color.LightCyan;
			this.txtCenaDoporucit.Location = new System.Drawing.Point( 185, 11 );
			this.txtCenaDoporucit.MaxLength = 15;
			this.txtCenaDoporucit.Name = "txtCenaDoporucit";
			this.txtCenaDoporucit.Size = new System.Drawing.Size( 72, 20 );
			this.txtCenaDoporucit.TabIndex = 208;
			this.txtCenaDoporucit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtStavDoporucit
			// 
			this.txtStavDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.txtStavDoporucit.BackColor = System.Drawing.Color.LightCyan;
			this.txtStavDoporucit.Location = new System.Drawing.Point( 49, 11 );
			this.txtStavDoporucit.MaxLength = 15;
			this.txtStavDoporucit.Name = "txtStavDoporucit";
			this.txtStavDoporucit.Size = new System.Drawing.Size( 59, 20 );
			this.txtStavDoporucit.TabIndex = 207;
			// 
			// lblStavDoporucit
			// 
			this.lblStavDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblStavDoporucit.AutoSize = true;
			this.lblStavDoporucit.Location = new System.Drawing.Point( 6, 15 );
			this.lblStavDoporucit.Name = "lblStavDoporucit";
			this.lblStavDoporucit.Size = new System.Drawing.Size( 29, 13 );
			this.lblStavDoporucit.TabIndex = 205;
			this.lblStavDoporucit.Text = "Stav";
			// 
			// lblCenaDoporucit
			// 
			this.lblCenaDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.lblCenaDoporucit.AutoSize = true;
			this.lblCenaDoporucit.Location = new System.Drawing.Point( 138, 15 );
			this.lblCenaDoporucit.Name = "lblCenaDoporucit";
			this.lblCenaDoporucit.Size = new System.Drawing.Size( 32, 13 );
			this.lblCenaDoporucit.TabIndex = 206;
			this.lblCenaDoporucit.Text = "Cena";
			// 
			// butDoporucit
			// 
			this.butDoporucit.Anchor = ( (System.Windows.Forms.AnchorStyles)( (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			this.butDoporucit.BackColor = System.Drawing.Color.Aquamarine;
			this.butDoporucit.Location = new System.Drawing.Point( 512, 10 );
			this.butDoporucit.Name = "butDoporucit";
			this.butDoporucit.Size = new System.Drawing.Size( 90, 23 );
			this.butDoporucit.TabIndex = 2;
			this.butDoporucit.Text = "Doporučit";
			this.butDoporucit.UseVisualStyleBackColor = false;
			this.butDoporucit.Click += new System.EventHandler( this.OnRecommendClick );
			// 
			// PriceEditorForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size( 920, 645 );
			this.Controls.Add( this.splitContainer1 );
			this.Controls.Add( this.gbButtny );
			this.Controls.Add( this.gbDoporucit );
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.Name = "SledovaniCen";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Přehled cen";
			this.Load += new System.EventHandler( this.OnFormLoad );
			this.gbButtny.ResumeLayout( false );
			this.groupBox1.ResumeLayout( false );
			this.groupBox1.PerformLayout();
			this.layoutPanel20.ResumeLayout( false );
			this.layoutPanel19.ResumeLayout( false );
			this.layoutPanel18.ResumeLayout( false );
			this.layoutPanel17.ResumeLayout( false );
			this.layoutPanel16.ResumeLayout( false );
			this.layoutPanel15.ResumeLayout( false );
			this.layoutPanel14.ResumeLayout( false );
			this.layoutPanel13.ResumeLayout( false );
			this.layoutPanel12.ResumeLayout( false );
			this.layoutPanel9.ResumeLayout( false );
			this.layoutPanel11.ResumeLayout( false );
			this.layoutPanel10.ResumeLayout( false );
			this.layoutPanel2.ResumeLayout( false );
			this.layoutPanel1.ResumeLayout( false );
			this.layoutPanel3.ResumeLayout( false );
			this.layoutPanel4.ResumeLayout( false );
			this.layoutPanel5.ResumeLayout( false );
			this.layoutPanel6.ResumeLayout( false );
			this.layoutPanel7.ResumeLayout( false );
			this.layoutPanel8.ResumeLayout( false );
			this.groupBox2.ResumeLayout( false );
			this.groupBox2.PerformLayout();
			this.layoutPanel40.ResumeLayout( false );
			this.layoutPanel39.ResumeLayout( false );
			this.layoutPanel38.ResumeLayout( false );
			this.layoutPanel37.ResumeLayout( false );
			this.layoutPanel36.ResumeLayout( false );
			this.layoutPanel35.ResumeLayout( false );
			this.layoutPanel34.ResumeLayout( false );
			this.layoutPanel33.ResumeLayout( false );
			this.layoutPanel32.ResumeLayout( false );
			this.layoutPanel31.ResumeLayout( false );
			this.layoutPanel30.ResumeLayout( false );
			this.layoutPanel29.ResumeLayout( false );
			this.layoutPanel28.ResumeLayout( false );
			this.layoutPanel27.ResumeLayout( false );
			this.layoutPanel26.ResumeLayout( false );
			this.layoutPanel25.ResumeLayout( false );
			this.layoutPanel24.ResumeLayout( false );
			this.layoutPanel23.ResumeLayout( false );
			this.layoutPanel22.ResumeLayout( false );
			this.layoutPanel21.ResumeLayout( false );
			this.splitContainer1.Panel1.ResumeLayout( false );
			this.splitContainer1.Panel2.ResumeLayout( false );
			this.splitContainer1.ResumeLayout( false );
			this.gbDoporucit.ResumeLayout( false );
			this.gbDoporucit.PerformLayout();
			this.ResumeLayout( false );

		}
	}
}
