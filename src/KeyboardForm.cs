/*
 * An on-screen keyboard dialog. It edits a starting text by appending the caption of whichever
 * character button is clicked. The constructor stores the caller's texts, colours, text and length
 * limit, builds the controls and hooks every button in the panel to AppendCharacter. On load, the
 * inherited setup helpers run, the text box is filled and ShowAlphabet relabels the keys from the
 * set named in the combo box; changing the combo or toggling Caps Lock relabels them again. Insert
 * copies the edited text into ResultText and returns OK, while Close returns Cancel and leaves
 * ResultText at its starting value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;



namespace Zenrilin
{
	/// <summary>
	/// Description of Klavesnice.
	/// </summary>
	public class KeyboardForm : CollectionForm
		
	{
		//=================================================================================================
		
		public string ResultText = string.Empty;
		
		//-------------------------------------------------------------------------------------------------
		
		public KeyboardForm(LocalizedTexts texts, System.Drawing.Color buttonColor, System.Drawing.Color backgroundColor, System.Drawing.Color textBoxColor,
		                          string text,
		                          int maxLength)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			Texts2 = new LocalizedTexts();
			// The passed texts object is kept in Texts2, and ApplyTexts later reads button
			// captions from it.
			Texts2 = texts;
			
			// Text and length are only stored here because txtText does not exist until
			// InitializeComponent runs; KeyboardFormLoad applies both to the text box.
			ResultText = text;
			textMaxLength = maxLength;
			
			ButtonColor = buttonColor;
			BackgroundColor = backgroundColor;
			TextBoxColor = textBoxColor;
			
			InitializeComponent();
			
			// This loop must follow InitializeComponent, which creates the panel and its buttons.
			// Each handler reads button.Text at click time, so relabelling by ShowAlphabet changes
			// what a click appends. The variable is declared inside the loop body, so each closure
			// keeps its own button.
			foreach (Control control in flowLayoutPanel1.Controls) {
				Button button = control as Button;
				if (button != null) {
					button.Click += delegate { AppendCharacter(button.Text); };
				}
			}
		}
		
		//-------------------------------------------------------------------------------------------------
			
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The null check is needed because InitializeComponent here never assigns components.
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		
		#region Windows Forms Designer generated code
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KeyboardForm));
			this.txtText = new System.Windows.Forms.TextBox();
			this.butZnak4 = new System.Windows.Forms.Button();
			this.comboAbeceda = new System.Windows.Forms.ComboBox();
			this.butZnak5 = new System.Windows.Forms.Button();
			this.butZnak6 = new System.Windows.Forms.Button();
			this.butZnak7 = new System.Windows.Forms.Button();
			this.butZnak8 = new System.Windows.Forms.Button();
			this.butZnak9 = new System.Windows.Forms.Button();
			this.butZnak10 = new System.Windows.Forms.Button();
			this.butZnak11 = new System.Windows.Forms.Button();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.butZnak0 = new System.Windows.Forms.Button();
			this.butZnak1 = new System.Windows.Forms.Button();
			this.butZnak2 = new System.Windows.Forms.Button();
			this.butZnak3 = new System.Windows.Forms.Button();
			this.butZnak12 = new System.Windows.Forms.Button();
			this.butZnak13 = new System.Windows.Forms.Button();
			this.butZnak14 = new System.Windows.Forms.Button();
			this.butZnak15 = new System.Windows.Forms.Button();
			this.butZnak16 = new System.Windows.Forms.Button();
			this.butZnak17 = new System.Windows.Forms.Button();
			this.butZnak18 = new System.Windows.Forms.Button();
			this.butZnak19 = new System.Windows.Forms.Button();
			this.butZnak20 = new System.Windows.Forms.Button();
			this.butZnak21 = new System.Windows.Forms.Button();
			this.butZnak22 = new System.Windows.Forms.Button();
			this.butZnak23 = new System.Windows.Forms.Button();
			this.butZnak24 = new System.Windows.Forms.Button();
			this.butZnak25 = new System.Windows.Forms.Button();
			this.butZnak26 = new System.Windows.Forms.Button();
			this.butZnak27 = new System.Windows.Forms.Button();
			this.butZnak28 = new System.Windows.Forms.Button();
			this.butZnak29 = new System.Windows.Forms.Button();
			this.butZnak30 = new System.Windows.Forms.Button();
			this.butZnak31 = new System.Windows.Forms.Button();
			this.butZnak32 = new System.Windows.Forms.Button();
			this.butZnak33 = new System.Windows.Forms.Button();
			this.butZnak34 = new System.Windows.Forms.Button();
			this.butZnak35 = new System.Windows.Forms.Button();
			this.butZnak36 = new System.Windows.Forms.Button();
			this.butZnak37 = new System.Windows.Forms.Button();
			this.butZnak38 = new System.Windows.Forms.Button();
			this.butZnak39 = new System.Windows.Forms.Button();
			this.butZnak40 = new System.Windows.Forms.Button();
			this.butZnak41 = new System.Windows.Forms.Button();
			this.butZnak42 = new System.Windows.Forms.Button();
			this.butZnak100 = new System.Windows.Forms.Button();
			this.butCapsLock = new System.Windows.Forms.Button();
			this.butZavrit = new System.Windows.Forms.Button();
			this.butVlozit = new System.Windows.Forms.Button();
			this.txtCapsLock = new System.Windows.Forms.TextBox();
			this.flowLayoutPanel1.SuspendLayout();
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
			// txtText
			// 
			this.txtText.Location = new System.Drawing.Point(12, 35);
			this.txtText.Name = "txtText";
			this.txtText.Size = new System.Drawing.Size(683, 20);
			this.txtText.TabIndex = 0;
			// 
			// butZnak4
			// 
			this.butZnak4.Location = new System.Drawing.Point(127, 3);
			this.butZnak4.Name = "butZnak4";
			this.butZnak4.Size = new System.Drawing.Size(25, 25);
			this.butZnak4.TabIndex = 5;
			this.butZnak4.Text = "č";
			this.butZnak4.UseVisualStyleBackColor = true;
			// 
			// comboAbeceda
			// 
			this.comboAbeceda.FormattingEnabled = true;
			this.comboAbeceda.Location = new System.Drawing.Point(12, 8);
			this.comboAbeceda.Name = "comboAbeceda";
			this.comboAbeceda.Size = new System.Drawing.Size(121, 21);
			this.comboAbeceda.TabIndex = 2;
			this.comboAbeceda.TextChanged += new System.EventHandler(this.ComboAbecedaTextChanged);
			// 
			// butZnak5
			// 
			this.butZnak5.Location = new System.Drawing.Point(158, 3);
			this.butZnak5.Name = "butZnak5";
			this.butZnak5.Size = new System.Drawing.Size(25, 25);
			this.butZnak5.TabIndex = 6;
			this.butZnak5.Text = "d";
			this.butZnak5.UseVisualStyleBackColor = true;
			// 
			// butZnak6
			// 
			this.butZnak6.Location = new System.Drawing.Point(189, 3);
			this.butZnak6.Name = "butZnak6";
			this.butZnak6.Size = new System.Drawing.Size(25, 25);
			this.butZnak6.TabIndex = 7;
			this.butZnak6.Text = "ď";
			this.butZnak6.UseVisualStyleBackColor = true;
			// 
			// butZnak7
			// 
			this.butZnak7.Location = new System.Drawing.Point(220, 3);
			this.butZnak7.Name = "butZnak7";
			this.butZnak7.Size = new System.Drawing.Size(25, 25);
			this.butZnak7.TabIndex = 8;
			this.butZnak7.Text = "e";
			this.butZnak7.UseVisualStyleBackColor = true;
			// 
			// butZnak8
			// 
			this.butZnak8.Location = new System.Drawing.Point(251, 3);
			this.butZnak8.Name = "butZnak8";
			this.butZnak8.Size = new System.Drawing.Size(25, 25);
			this.butZnak8.TabIndex = 9;
			this.butZnak8.Text = "é";
			this.butZnak8.UseVisualStyleBackColor = true;
			// 
			// butZnak9
			// 
			this.butZnak9.Location = new System.Drawing.Point(282, 3);
			this.butZnak9.Name = "butZnak9";
			this.butZnak9.Size = new System.Drawing.Size(25, 25);
			this.butZnak9.TabIndex = 10;
			this.butZnak9.Text = "ě";
			this.butZnak9.UseVisualStyleBackColor = true;
			// 
			// butZnak10
			// 
			this.butZnak10.Location = new System.Drawing.Point(313, 3);
			this.butZnak10.Name = "butZnak10";
			this.butZnak10.Size = new System.Drawing.Size(25, 25);
			this.butZnak10.TabIndex = 11;
			this.butZnak10.Text = "f";
			this.butZnak10.UseVisualStyleBackColor = true;
			// 
			// butZnak11
			// 
			this.butZnak11.Location = new System.Drawing.Point(344, 3);
			this.butZnak11.Name = "butZnak11";
			this.butZnak11.Size = new System.Drawing.Size(25, 25);
			this.butZnak11.TabIndex = 12;
			this.butZnak11.Text = "g";
			this.butZnak11.UseVisualStyleBackColor = true;
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
						| System.Windows.Forms.AnchorStyles.Left) 
						| System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel1.Controls.Add(this.butZnak0);
			this.flowLayoutPanel1.Controls.Add(this.butZnak1);
			this.flowLayoutPanel1.Controls.Add(this.butZnak2);
			this.flowLayoutPanel1.Controls.Add(this.butZnak3);
			this.flowLayoutPanel1.Controls.Add(this.butZnak4);
			this.flowLayoutPanel1.Controls.Add(this.butZnak5);
			this.flowLayoutPanel1.Controls.Add(this.butZnak6);
			this.flowLayoutPanel1.Controls.Add(this.butZnak7);
			this.flowLayoutPanel1.Controls.Add(this.butZnak8);
			this.flowLayoutPanel1.Controls.Add(this.butZnak9);
			this.flowLayoutPanel1.Controls.Add(this.butZnak10);
			this.flowLayoutPanel1.Controls.Add(this.butZnak11);
			this.flowLayoutPanel1.Controls.Add(this.butZnak12);
			this.flowLayoutPanel1.Controls.Add(this.butZnak13);
			this.flowLayoutPanel1.Controls.Add(this.butZnak14);
			this.flowLayoutPanel1.Controls.Add(this.butZnak15);
			this.flowLayoutPanel1.Controls.Add(this.butZnak16);
			this.flowLayoutPanel1.Controls.Add(this.butZnak17);
			this.flowLayoutPanel1.Controls.Add(this.butZnak18);
			this.flowLayoutPanel1.Controls.Add(this.butZnak19);
			this.flowLayoutPanel1.Controls.Add(this.butZnak20);
			this.flowLayoutPanel1.Controls.Add(this.butZnak21);
			this.flowLayoutPanel1.Controls.Add(this.butZnak22);
			this.flowLayoutPanel1.Controls.Add(this.butZnak23);
			this.flowLayoutPanel1.Controls.Add(this.butZnak24);
			this.flowLayoutPanel1.Controls.Add(this.butZnak25);
			this.flowLayoutPanel1.Controls.Add(this.butZnak26);
			this.flowLayoutPanel1.Controls.Add(this.butZnak27);
			this.flowLayoutPanel1.Controls.Add(this.butZnak28);
			this.flowLayoutPanel1.Controls.Add(this.butZnak29);
			this.flowLayoutPanel1.Controls.Add(this.butZnak30);
			this.flowLayoutPanel1.Controls.Add(this.butZnak31);
			this.flowLayoutPanel1.Controls.Add(this.butZnak32);
			this.flowLayoutPanel1.Controls.Add(this.butZnak33);
			this.flowLayoutPanel1.Controls.Add(this.butZnak34);
			this.flowLayoutPanel1.Controls.Add(this.butZnak35);
			this.flowLayoutPanel1.Controls.Add(this.butZnak36);
			this.flowLayoutPanel1.Controls.Add(this.butZnak37);
			this.flowLayoutPanel1.Controls.Add(this.butZnak38);
			this.flowLayoutPanel1.Controls.Add(this.butZnak39);
			this.flowLayoutPanel1.Controls.Add(this.butZnak40);
			this.flowLayoutPanel1.Controls.Add(this.butZnak41);
			this.flowLayoutPanel1.Controls.Add(this.butZnak42);
			this.flowLayoutPanel1.Controls.Add(this.butZnak100);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 61);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(683, 67);
			this.flowLayoutPanel1.TabIndex = 10;
			// 
			// butZnak0
			// 
			this.butZnak0.Location = new System.Drawing.Point(3, 3);
			this.butZnak0.Name = "butZnak0";
			this.butZnak0.Size = new System.Drawing.Size(25, 25);
			this.butZnak0.TabIndex = 1;
			this.butZnak0.Text = "a";
			this.butZnak0.UseVisualStyleBackColor = true;
			// 
			// butZnak1
			// 
			this.butZnak1.Location = new System.Drawing.Point(34, 3);
			this.butZnak1.Name = "butZnak1";
			this.butZnak1.Size = new System.Drawing.Size(25, 25);
			this.butZnak1.TabIndex = 2;
			this.butZnak1.Text = "á";
			this.butZnak1.UseVisualStyleBackColor = true;
			// 
			// butZnak2
			// 
			this.butZnak2.Location = new System.Drawing.Point(65, 3);
			this.butZnak2.Name = "butZnak2";
			this.butZnak2.Size = new System.Drawing.Size(25, 25);
			this.butZnak2.TabIndex = 3;
			this.butZnak2.Text = "b";
			this.butZnak2.UseVisualStyleBackColor = true;
			// 
			// butZnak3
			// 
			this.butZnak3.Location = new System.Drawing.Point(96, 3);
			this.butZnak3.Name = "butZnak3";
			this.butZnak3.Size = new System.Drawing.Size(25, 25);
			this.butZnak3.TabIndex = 4;
			this.butZnak3.Text = "c";
			this.butZnak3.UseVisualStyleBackColor = true;
			// 
			// butZnak12
			// 
			this.butZnak12.Location = new System.Drawing.Point(375, 3);
			this.butZnak12.Name = "butZnak12";
			this.butZnak12.Size = new System.Drawing.Size(25, 25);
			this.butZnak12.TabIndex = 13;
			this.butZnak12.Text = "h";
			this.butZnak12.UseVisualStyleBackColor = true;
			// 
			// butZnak13
			// 
			this.butZnak13.Location = new System.Drawing.Point(406, 3);
			this.butZnak13.Name = "butZnak13";
			this.butZnak13.Size = new System.Drawing.Size(25, 25);
			this.butZnak13.TabIndex = 14;
			this.butZnak13.Text = "i";
			this.butZnak13.UseVisualStyleBackColor = true;
			// 
			// butZnak14
			// 
			this.butZnak14.Location = new System.Drawing.Point(437, 3);
			this.butZnak14.Name = "butZnak14";
			this.butZnak14.Size = new System.Drawing.Size(25, 25);
			this.butZnak14.TabIndex = 15;
			this.butZnak14.Text = "í";
			this.butZnak14.UseVisualStyleBackColor = true;
			// 
			// butZnak15
			// 
			this.butZnak15.Location = new System.Drawing.Point(468, 3);
			this.butZnak15.Name = "butZnak15";
			this.butZnak15.Size = new System.Drawing.Size(25, 25);
			this.butZnak15.TabIndex = 16;
			this.butZnak15.Text = "j";
			this.butZnak15.UseVisualStyleBackColor = true;
			// 
			// butZnak16
			// 
			this.butZnak16.Location = new System.Drawing.Point(499, 3);
			this.butZnak16.Name = "butZnak16";
			this.butZnak16.Size = new System.Drawing.Size(25, 25);
			this.butZnak16.TabIndex = 17;
			this.butZnak16.Text = "k";
			this.butZnak16.UseVisualStyleBackColor = true;
			// 
			// butZnak17
			// 
			this.butZnak17.Location = new System.Drawing.Point(530, 3);
			this.butZnak17.Name = "butZnak17";
			this.butZnak17.Size = new System.Drawing.Size(25, 25);
			this.butZnak17.TabIndex = 18;
			this.butZnak17.Text = "l";
			this.butZnak17.UseVisualStyleBackColor = true;
			// 
			// butZnak18
			// 
			this.butZnak18.Location = new System.Drawing.Point(561, 3);
			this.butZnak18.Name = "butZnak18";
			this.butZnak18.Size = new System.Drawing.Size(25, 25);
			this.butZnak18.TabIndex = 19;
			this.butZnak18.Text = "m";
			this.butZnak18.UseVisualStyleBackColor = true;
			// 
			// butZnak19
			// 
			this.butZnak19.Location = new System.Drawing.Point(592, 3);
			this.butZnak19.Name = "butZnak19";
			this.butZnak19.Size = new System.Drawing.Size(25, 25);
			this.butZnak19.TabIndex = 20;
			this.butZnak19.Text = "n";
			this.butZnak19.UseVisualStyleBackColor = true;
			// 
			// butZnak20
			// 
			this.butZnak20.Location = new System.Drawing.Point(623, 3);
			this.butZnak20.Name = "butZnak20";
			this.butZnak20.Size = new System.Drawing.Size(25, 25);
			this.butZnak20.TabIndex = 21;
			this.butZnak20.Text = "ň";
			this.butZnak20.UseVisualStyleBackColor = true;
			// 
			// butZnak21
			// 
			this.butZnak21.Location = new System.Drawing.Point(654, 3);
			this.butZnak21.Name = "butZnak21";
			this.butZnak21.Size = new System.Drawing.Size(25, 25);
			this.butZnak21.TabIndex = 22;
			this.butZnak21.Text = "o";
			this.butZnak21.UseVisualStyleBackColor = true;
			// 
			// butZnak22
			// 
			this.butZnak22.Location = new System.Drawing.Point(3, 34);
			this.butZnak22.Name = "butZnak22";
			this.butZnak22.Size = new System.Drawing.Size(25, 25);
			this.butZnak22.TabIndex = 23;
			this.butZnak22.Text = "ó";
			this.butZnak22.UseVisualStyleBackColor = true;
			// 
			// butZnak23
			// 
			this.butZnak23.Location = new System.Drawing.Point(34, 34);
			this.butZnak23.Name = "butZnak23";
			this.butZnak23.Size = new System.Drawing.Size(25, 25);
			this.butZnak23.TabIndex = 24;
			this.butZnak23.Text = "p";
			this.butZnak23.UseVisualStyleBackColor = true;
			// 
			// butZnak24
			// 
			this.butZnak24.Location = new System.Drawing.Point(65, 34);
			this.butZnak24.Name = "butZnak24";
			this.butZnak24.Size = new System.Drawing.Size(25, 25);
			this.butZnak24.TabIndex = 25;
			this.butZnak24.Text = "q";
			this.butZnak24.UseVisualStyleBackColor = true;
			// 
			// butZnak25
			// 
			this.butZnak25.Location = new System.Drawing.Point(96, 34);
			this.butZnak25.Name = "butZnak25";
			this.butZnak25.Size = new System.Drawing.Size(25, 25);
			this.butZnak25.TabIndex = 26;
			this.butZnak25.Text = "r";
			this.butZnak25.UseVisualStyleBackColor = true;
			// 
			// butZnak26
			// 
			this.butZnak26.Location = new System.Drawing.Point(127, 34);
			this.butZnak26.Name = "butZnak26";
			this.butZnak26.Size = new System.Drawing.Size(25, 25);
			this.butZnak26.TabIndex = 27;
			this.butZnak26.Text = "ř";
			this.butZnak26.UseVisualStyleBackColor = true;
			// 
			// butZnak27
			// 
			this.butZnak27.Location = new System.Drawing.Point(158, 34);
			this.butZnak27.Name = "butZnak27";
			this.butZnak27.Size = new System.Drawing.Size(25, 25);
			this.butZnak27.TabIndex = 28;
			this.butZnak27.Text = "s";
			this.butZnak27.UseVisualStyleBackColor = true;
			// 
			// butZnak28
			// 
			this.butZnak28.Location = new System.Drawing.Point(189, 34);
			this.butZnak28.Name = "butZnak28";
			this.butZnak28.Size = new System.Drawing.Size(25, 25);
			this.butZnak28.TabIndex = 29;
			this.butZnak28.Text = "š";
			this.butZnak28.UseVisualStyleBackColor = true;
			// 
			// butZnak29
			// 
			this.butZnak29.Location = new System.Drawing.Point(220, 34);
			this.butZnak29.Name = "butZnak29";
			this.butZnak29.Size = new System.Drawing.Size(25, 25);
			this.butZnak29.TabIndex = 30;
			this.butZnak29.Text = "t";
			this.butZnak29.UseVisualStyleBackColor = true;
			// 
			// butZnak30
			// 
			this.butZnak30.Location = new System.Drawing.Point(251, 34);
			this.butZnak30.Name = "butZnak30";
			this.butZnak30.Size = new System.Drawing.Size(25, 25);
			this.butZnak30.TabIndex = 31;
			this.butZnak30.Text = "ť";
			this.butZnak30.UseVisualStyleBackColor = true;
			// 
			// butZnak31
			// 
			this.butZnak31.Location = new System.Drawing.Point(282, 34);
			this.butZnak31.Name = "butZnak31";
			this.butZnak31.Size = new System.Drawing.Size(25, 25);
			this.butZnak31.TabIndex = 32;
			this.butZnak31.Text = "u";
			this.butZnak31.UseVisualStyleBackColor = true;
			// 
			// butZnak32
			// 
			this.butZnak32.Location = new System.Drawing.Point(313, 34);
			this.butZnak32.Name = "butZnak32";
			this.butZnak32.Size = new System.Drawing.Size(25, 25);
			this.butZnak32.TabIndex = 33;
			this.butZnak32.Text = "ú";
			this.butZnak32.UseVisualStyleBackColor = true;
			// 
			// butZnak33
			// 
			this.butZnak33.Location = new System.Drawing.Point(344, 34);
			this.butZnak33.Name = "butZnak33";
			this.butZnak33.Size = new System.Drawing.Size(25, 25);
			this.butZnak33.TabIndex = 34;
			this.butZnak33.Text = "ů";
			this.butZnak33.UseVisualStyleBackColor = true;
			// 
			// butZnak34
			// 
			this.butZnak34.Location = new System.Drawing.Point(375, 34);
			this.butZnak34.Name = "butZnak34";
			this.butZnak34.Size = new System.Drawing.Size(25, 25);
			this.butZnak34.TabIndex = 35;
			this.butZnak34.Text = "v";
			this.butZnak34.UseVisualStyleBackColor = true;
			// 
			// butZnak35
			// 
			this.butZnak35.Location = new System.Drawing.Point(406, 34);
			this.butZnak35.Name = "butZnak35";
			this.butZnak35.Size = new System.Drawing.Size(25, 25);
			this.butZnak35.TabIndex = 36;
			this.butZnak35.Text = "w";
			this.butZnak35.UseVisualStyleBackColor = true;
			// 
			// butZnak36
			// 
			this.butZnak36.Location = new System.Drawing.Point(437, 34);
			this.butZnak36.Name = "butZnak36";
			this.butZnak36.Size = new System.Drawing.Size(25, 25);
			this.butZnak36.TabIndex = 37;
			this.butZnak36.Text = "x";
			this.butZnak36.UseVisualStyleBackColor = true;
			// 
			// butZnak37
			// 
			this.butZnak37.Location = new System.Drawing.Point(468, 34);
			this.butZnak37.Name = "butZnak37";
			this.butZnak37.Size = new System.Drawing.Size(25, 25);
			this.butZnak37.TabIndex = 38;
			this.butZnak37.Text = "y";
			this.butZnak37.UseVisualStyleBackColor = true;
			// 
			// butZnak38
			// 
			this.butZnak38.Location = new System.Drawing.Point(499, 34);
			this.butZnak38.Name = "butZnak38";
			this.butZnak38.Size = new System.Drawing.Size(25, 25);
			this.butZnak38.TabIndex = 39;
			this.butZnak38.Text = "ý";
			this.butZnak38.UseVisualStyleBackColor = true;
			// 
			// butZnak39
			// 
			this.butZnak39.Location = new System.Drawing.Point(530, 34);
			this.butZnak39.Name = "butZnak39";
			this.butZnak39.Size = new System.Drawing.Size(25, 25);
			this.butZnak39.TabIndex = 40;
			this.butZnak39.Text = "z";
			this.butZnak39.UseVisualStyleBackColor = true;
			// 
			// butZnak40
			// 
			this.butZnak40.Location = new System.Drawing.Point(561, 34);
			this.butZnak40.Name = "butZnak40";
			this.butZnak40.Size = new System.Drawing.Size(25, 25);
			this.butZnak40.TabIndex = 41;
			this.butZnak40.Text = "ž";
			this.butZnak40.UseVisualStyleBackColor = true;
			// 
			// butZnak41
			// 
			this.butZnak41.Location = new System.Drawing.Point(592, 34);
			this.butZnak41.Name = "butZnak41";
			this.butZnak41.Size = new System.Drawing.Size(25, 25);
			this.butZnak41.TabIndex = 42;
			this.butZnak41.Text = " ";
			this.butZnak41.UseVisualStyleBackColor = true;
			// 
			// butZnak42
			// 
			this.butZnak42.Location = new System.Drawing.Point(623, 34);
			this.butZnak42.Name = "butZnak42";
			this.butZnak42.Size = new System.Drawing.Size(25, 25);
			this.butZnak42.TabIndex = 43;
			this.butZnak42.Text = " ";
			this.butZnak42.UseVisualStyleBackColor = true;
			// 
			// butZnak100
			// 
			this.butZnak100.Location = new System.Drawing.Point(654, 34);
			this.butZnak100.Name = "butZnak100";
			this.butZnak100.Size = new System.Drawing.Size(25, 25);
			this.butZnak100.TabIndex = 44;
			this.butZnak100.Text = " ";
			this.butZnak100.UseVisualStyleBackColor = true;
			// 
			// butCapsLock
			// 
			this.butCapsLock.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.butCapsLock.Location = new System.Drawing.Point(12, 137);
			this.butCapsLock.Name = "butCapsLock";
			this.butCapsLock.Size = new System.Drawing.Size(75, 23);
			this.butCapsLock.TabIndex = 11;
			this.butCapsLock.Text = "Caps Lock";
			this.butCapsLock.UseVisualStyleBackColor = true;
			this.butCapsLock.Click += new System.EventHandler(this.ButCapsLockClick);
			// 
			// butZavrit
			// 
			this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butZavrit.Location = new System.Drawing.Point(617, 137);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(75, 23);
			this.butZavrit.TabIndex = 14;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = true;
			this.butZavrit.Click += new System.EventHandler(this.ButZavritClick);
			// 
			// butVlozit
			// 
			this.butVlozit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.butVlozit.Location = new System.Drawing.Point(524, 137);
			this.butVlozit.Name = "butVlozit";
			this.butVlozit.Size = new System.Drawing.Size(75, 23);
			this.butVlozit.TabIndex = 13;
			this.butVlozit.Text = "Vložit";
			this.butVlozit.UseVisualStyleBackColor = true;
			this.butVlozit.Click += new System.EventHandler(this.ButVlozitClick);
			// 
			// txtCapsLock
			// 
			this.txtCapsLock.BackColor = System.Drawing.SystemColors.Window;
			this.txtCapsLock.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCapsLock.Location = new System.Drawing.Point(94, 139);
			this.txtCapsLock.Name = "txtCapsLock";
			this.txtCapsLock.Size = new System.Drawing.Size(20, 20);
			this.txtCapsLock.TabIndex = 12;
			this.txtCapsLock.Text = "A";
			this.txtCapsLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// KeyboardForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(707, 167);
			this.Controls.Add(this.txtCapsLock);
			this.Controls.Add(this.butVlozit);
			this.Controls.Add(this.butZavrit);
			this.Controls.Add(this.butCapsLock);
			this.Controls.Add(this.flowLayoutPanel1);
			this.Controls.Add(this.comboAbeceda);
			this.Controls.Add(this.txtText);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Klavesnice";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Klávesnice";
			this.Load += new System.EventHandler(this.KeyboardFormLoad);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TextBox txtText;
		private System.Windows.Forms.Button butZnak4;
		private System.Windows.Forms.ComboBox comboAbeceda;
		private System.Windows.Forms.Button butZnak5;
		private System.Windows.Forms.Button butZnak6;
		private System.Windows.Forms.Button butZnak7;
		private System.Windows.Forms.Button butZnak8;
		private System.Windows.Forms.Button butZnak9;
		private System.Windows.Forms.Button butZnak10;
		private System.Windows.Forms.Button butZnak11;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Button butZnak22;
		private System.Windows.Forms.Button butZnak23;
		private System.Windows.Forms.Button butZnak24;
		private System.Windows.Forms.Button butZnak25;
		private System.Windows.Forms.Button butZnak26;
		private System.Windows.Forms.Button butZnak27;
		private System.Windows.Forms.Button butZnak0;
		private System.Windows.Forms.Button butZnak1;
		private System.Windows.Forms.Button butZnak2;
		private System.Windows.Forms.Button butZnak3;
		private System.Windows.Forms.Button butZnak12;
		private System.Windows.Forms.Button butZnak13;
		private System.Windows.Forms.Button butZnak14;
		private System.Windows.Forms.Button butZnak15;
		private System.Windows.Forms.Button butZnak16;
		private System.Windows.Forms.Button butZnak17;
		private System.Windows.Forms.Button butZnak18;
		private System.Windows.Forms.Button butZnak19;
		private System.Windows.Forms.Button butZnak20;
		private System.Windows.Forms.Button butZnak21;
		private System.Windows.Forms.Button butZnak28;
		private System.Windows.Forms.Button butZnak29;
		private System.Windows.Forms.Button butZnak30;
		private System.Windows.Forms.Button butZnak31;
		private System.Windows.Forms.Button butZnak32;
		private System.Windows.Forms.Button butCapsLock;
		private System.Windows.Forms.Button butZnak33;
		private System.Windows.Forms.Button butZnak34;
		private System.Windows.Forms.Button butZnak35;
		private System.Windows.Forms.Button butZnak36;
		private System.Windows.Forms.Button butZnak37;
		private System.Windows.Forms.Button butZnak38;
		private System.Windows.Forms.Button butZnak39;
		private System.Windows.Forms.Button butZnak40;
		private System.Windows.Forms.Button butZavrit;
		private System.Windows.Forms.Button butVlozit;
		private System.Windows.Forms.Button butZnak100;
		private System.Windows.Forms.TextBox txtCapsLock;
		private System.Windows.Forms.Button butZnak41;
		private System.Windows.Forms.Button butZnak42;
		#endregion
		
		/// <summary>
		/// Toggled by ButCapsLockClick; ShowAlphabet uses it to pick the upper list for Greek and
		/// ligatures and to apply ToUpper for the other sets.
		/// </summary>
		private bool capsLockOn;
		/// <summary>
		/// Copied into txtText.MaxLength during load.
		/// </summary>
		private int textMaxLength;
		
		//-------------------------------------------------------------------------------------------------
		private void AppendCharacter(string character) {

			// A character is added only when no positive limit is set or the result still fits.
			// For example, with a limit of 10 and 9 characters, appending "a" gives 10 and is
			// allowed; at 10 characters further clicks are ignored.
			if (txtText.MaxLength <= 0 || txtText.Text.Length + character.Length <= txtText.MaxLength) {
				txtText.Text += character;
			}
			// Focus returns to the text box and the caret is put after the last character, so
			// typing on the real keyboard continues at the end.
			txtText.Focus();
			txtText.Select(txtText.Text.Length, 0); //dát kursos za text
		}
		
		//-------------------------------------------------------------------------------------------------
	    private void ShowAlphabet() {
	        
	        // e becomes the highest valid index into s. The Caps Lock button and its indicator are
	        // shown by default and hidden again below for the symbol and digit sets.
	        int e = - 1; string[] s = null; butCapsLock.Visible = true; txtCapsLock.Visible = true;
	        
	        try {
	            
	            // If the combo text matches no known set, s stays null and the keys are left as
	            // they are.
	            if (comboAbeceda.Text == LanguageCzech) {
	                // Each set is a semicolon-separated string; item n becomes the caption of the
	                // button named butZnak followed by n.
	                string f = CzechAlphabet; s = f.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageSlovak) {
	                string g = SlovakAlphabet; s = g.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageHungarian) {
	                string h = HungarianAlphabet; s = h.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageRussian) {
	                string i = RussianAlphabet; s = i.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageBulgarian) {
	                string j = BulgarianAlphabet; s = j.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageRomanian) {
	                string k = RomanianAlphabet; s = k.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageGreek) {
	                
	                // Greek and ligatures choose a separate list by Caps Lock state, and the
	                // ToUpper step below skips these two sets.
	                if (capsLockOn) {
	                    string l = GreekAlphabetUpper; s = l.Split(new char[] {';'});
	                }
	                
	                else {
	                    string l = GreekAlphabetLower; s = l.Split(new char[] {';'});
	                }
	            }
	            
	            else if (comboAbeceda.Text == LanguageGerman) {
	                string m = GermanAlphabet; s = m.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguagePolish) {
	                string n = PolishAlphabet; s = n.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageFrench) {
	                string o = FrenchAlphabet; s = o.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageItalian) {
	                string p = ItalianAlphabet; s = p.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == LanguageVietnamese) {
	                string q = VietnameseAlphabet; s = q.Split(new char[] {';'});
	            }
	            
	            else if (comboAbeceda.Text == SymbolsSet) {
	                string qa = SymbolList; s = qa.Split(new char[] {';'});
	                
	                // capsLockOn is not reset here, so returning to a letter set restores the
	                // previous Caps Lock state.
	                butCapsLock.Visible = false; txtCapsLock.Visible = false;
	            }
	            
	            else if (comboAbeceda.Text == CircledDigits) {
	                string qa = CircledNumberList; s = qa.Split(new char[] {';'});
	                
	                butCapsLock.Visible = false; txtCapsLock.Visible = false;
	            }
	            
	            else if (comboAbeceda.Text == CircledNegativeDigits) {
	                string qa = CircledNegativeNumberList; s = qa.Split(new char[] {';'});
	                
	                butCapsLock.Visible = false; txtCapsLock.Visible = false;
	            }
	            
	            else if (comboAbeceda.Text == ArabicDigits) {
	                string qa = ArabicDigitList; s = qa.Split(new char[] {';'});
	                
	                butCapsLock.Visible = false; txtCapsLock.Visible = false;
	            }
	            
	            else if (comboAbeceda.Text == Ligatures) {
	                
	                if (capsLockOn) {
	                    string qa = LatinLigatureUpperList; s = qa.Split(new char[] {';'});
	                }
	                
	                else {
	                    string qa = LatinLigatureLowerList; s = qa.Split(new char[] {';'});
	                }
	            }
	            
	            if (s == null) { return; }
	            // This counts the split items. For example, "a;b;c" gives three items and e = 2; a
	            // trailing ';' would add an empty item and so a blank key.
	            foreach (string item in s) {e++;}
	            
	            
	            //null zacne od nuly (nezavisi na parametrech)
	            
	            Control control = null;
	            
	            // Starting from null, GetNextControl with forward = true walks the form's controls
	            // in tab order, including those inside flowLayoutPanel1.
	            while ((control = GetNextControl(control, true)) != null) {
	                
	                // The Button test is evaluated first, so Substring only sees button names; a
	                // button named with fewer than seven characters would throw here and be
	                // reported by the catch.
	                if (control is Button && control.Name.Substring(0, 7) == "butZnak") {
	                    
	                    // The number after the prefix is the index into s; butZnak100 yields 100.
	                    int i = Convert.ToInt32(control.Name.Replace("butZnak", ""));
	                    
	                    // Buttons whose index is within the set are labelled and shown; the rest
	                    // are hidden, except butZnak100, which keeps its caption and visibility
	                    // unless the set has at least 101 items. For example, a 30-item set gives
	                    // e = 29: butZnak29 shows s[29] and butZnak30 to butZnak42 are hidden.
	                    if (e >= i) {
	                        
	                        if (capsLockOn && comboAbeceda.Text != LanguageGreek && comboAbeceda.Text != Ligatures) {
	                            control.Text = s[i].ToUpper();   }  else {     control.Text = s[i];   } 
	                        
	                        control.Visible = true;
	                    }
	                    
	                    else if (control.Name != "butZnak100") {
	                        control.Visible = false;
	                    }
	                }
	            } 
	            
	            txtText.Focus();
	            txtText.Select(txtText.Text.Length, 0); //dát kursos za text
	            
	        }
	        
	        catch (Exception ex) {   MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);  }
	    }
		
		//-------------------------------------------------------------------------------------------------
	    void KeyboardFormLoad(object sender, EventArgs e)
		{
		    // Any exception from these steps is discarded by the empty catch, and the cursor is
		    // reset afterwards either way.
		    Cursor.Current = Cursors.WaitCursor;
		    try {
		        
		        ApplyColorTheme();
		        ApplyTexts();
		        
		        FillLanguageList(comboAbeceda);
		        
		        // MaxLength is set after Text, and a starting text longer than the limit is kept;
		        // AppendCharacter then refuses every append.
		        txtText.Text = ResultText;
		        txtText.MaxLength = textMaxLength;
		        
		        // Setting the combo text raises TextChanged, which already calls ShowAlphabet when
		        // the value changes; the explicit call still labels the keys if no change is
		        // raised.
		        comboAbeceda.Text = LanguageCzech;
		        ShowAlphabet();
		        
		    }    catch {   }       Cursor.Current = Cursors.Default;
		}
		
		//-------------------------------------------------------------------------------------------------
	    private void ApplyTexts() {
	        
	        try {
	            
	            // Captions come from Texts2; any exception here, for instance a null Texts2, is
	            // shown in a message box instead of being thrown.
	            butCapsLock.Text = Texts2.CapsLock;
	            
	            butVlozit.Text = Texts2.Insert;
	            butZavrit.Text = Texts2.Close;
	        }
	        
	        catch (Exception ex) {   MessageBox.Show(ex.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);   }
	    }
		
		//-------------------------------------------------------------------------------------------------
	    void ButCapsLockClick(object sender, EventArgs e)
		{
		    // Flips the state, shows it as a yellow (on) or white (off) indicator, then relabels
		    // the keys for the new case.
		    if (!capsLockOn) {
		        
		        capsLockOn = true;
		        txtCapsLock.BackColor = Color.Yellow;
		    }
		    
		    else {
		        
		        capsLockOn = false;
		        txtCapsLock.BackColor = Color.White;
		    }
		    
		    ShowAlphabet();
		}
		
		//-------------------------------------------------------------------------------------------------
	    void ButZavritClick(object sender, EventArgs e)
	    {
	        // ResultText is not touched, so the caller still sees the text it passed in.
	        DialogResult = DialogResult.Cancel;
	        Close();
	    }
	    
		//-------------------------------------------------------------------------------------------------
	    void ButVlozitClick(object sender, EventArgs e)
	    {
	        // ResultText is written only here, so the caller should read it after an OK result.
	        ResultText = txtText.Text;
	        
	        DialogResult = DialogResult.OK;
	        Close();
	    }
		
		//-------------------------------------------------------------------------------------------------
	    void ComboAbecedaTextChanged(object sender, EventArgs e)
		{
		    // Fires on any text change, including typed text; text that matches no set leaves the
		    // keys as they were, because ShowAlphabet returns early.
		    ShowAlphabet();
		}
	}
}
