namespace Zenrilin
{
    public partial class PhotoViewerForm2 : CollectionForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label ItemLabel;
        private System.Windows.Forms.Button butTisk;
        private System.Windows.Forms.Button butVpred;
        private System.Windows.Forms.Button BackButton;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbFotografie41;
        private System.Windows.Forms.PictureBox Photo41;
        private System.Windows.Forms.PictureBox obrazek41;
        private System.Windows.Forms.GroupBox gbFotografie2;
        private System.Windows.Forms.PictureBox Photo2;
        private System.Windows.Forms.PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbFotografie1;
        private System.Windows.Forms.PictureBox Photo1;
        private System.Windows.Forms.PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbFotografie4;
        private System.Windows.Forms.PictureBox Photo4;
        private System.Windows.Forms.PictureBox obrazek4;
        private System.Windows.Forms.GroupBox gbFotografie5;
        private System.Windows.Forms.PictureBox Photo5;
        private System.Windows.Forms.PictureBox obrazek5;
        private System.Windows.Forms.GroupBox gbFotografie6;
        private System.Windows.Forms.PictureBox Photo6;
        private System.Windows.Forms.PictureBox obrazek6;
        private System.Windows.Forms.GroupBox gbFotografie7;
        private System.Windows.Forms.PictureBox Photo7;
        private System.Windows.Forms.PictureBox obrazek7;
        private System.Windows.Forms.GroupBox gbFotografie8;
        private System.Windows.Forms.PictureBox Photo8;
        private System.Windows.Forms.PictureBox obrazek8;
        private System.Windows.Forms.GroupBox gbFotografie3;
        private System.Windows.Forms.PictureBox Photo3;
        private System.Windows.Forms.PictureBox obrazek3;
        private System.Windows.Forms.GroupBox gbFotografie25;
        private System.Windows.Forms.PictureBox Photo25;
        private System.Windows.Forms.PictureBox obrazek25;
        private System.Windows.Forms.GroupBox gbFotografie24;
        private System.Windows.Forms.PictureBox Photo24;
        private System.Windows.Forms.PictureBox obrazek24;
        private System.Windows.Forms.GroupBox gbFotografie23;
        private System.Windows.Forms.PictureBox Photo23;
        private System.Windows.Forms.PictureBox obrazek23;
        private System.Windows.Forms.GroupBox gbFotografie22;
        private System.Windows.Forms.PictureBox Photo22;
        private System.Windows.Forms.PictureBox obrazek22;
        private System.Windows.Forms.GroupBox gbFotografie21;
        private System.Windows.Forms.PictureBox Photo21;
        private System.Windows.Forms.PictureBox obrazek21;
        private System.Windows.Forms.GroupBox gbFotografie20;
        private System.Windows.Forms.PictureBox Photo20;
        private System.Windows.Forms.PictureBox obrazek20;
        private System.Windows.Forms.GroupBox gbFotografie19;
        private System.Windows.Forms.PictureBox Photo19;
        private System.Windows.Forms.PictureBox obrazek19;
        private System.Windows.Forms.GroupBox gbFotografie18;
        private System.Windows.Forms.PictureBox Photo18;
        private System.Windows.Forms.PictureBox obrazek18;
        private System.Windows.Forms.GroupBox gbFotografie13;
        private System.Windows.Forms.PictureBox Photo13;
        private System.Windows.Forms.PictureBox obrazek13;
        private System.Windows.Forms.GroupBox gbFotografie17;
        private System.Windows.Forms.PictureBox Photo17;
        private System.Windows.Forms.PictureBox obrazek17;
        private System.Windows.Forms.GroupBox gbFotografie14;
        private System.Windows.Forms.PictureBox Photo14;
        private System.Windows.Forms.PictureBox obrazek14;
        private System.Windows.Forms.GroupBox gbFotografie15;
        private System.Windows.Forms.PictureBox Photo15;
        private System.Windows.Forms.PictureBox obrazek15;
        private System.Windows.Forms.GroupBox gbFotografie16;
        private System.Windows.Forms.PictureBox Photo16;
        private System.Windows.Forms.PictureBox obrazek16;
        private System.Windows.Forms.GroupBox gbFotografie12;
        private System.Windows.Forms.PictureBox Photo12;
        private System.Windows.Forms.PictureBox obrazek12;
        private System.Windows.Forms.GroupBox gbFotografie11;
        private System.Windows.Forms.PictureBox Photo11;
        private System.Windows.Forms.PictureBox obrazek11;
        private System.Windows.Forms.GroupBox gbFotografie10;
        private System.Windows.Forms.PictureBox Photo10;
        private System.Windows.Forms.PictureBox obrazek10;
        private System.Windows.Forms.GroupBox gbFotografie9;
        private System.Windows.Forms.PictureBox Photo9;
        private System.Windows.Forms.PictureBox obrazek9;
        private System.Windows.Forms.GroupBox gbFotografie26;
        private System.Windows.Forms.PictureBox Photo26;
        private System.Windows.Forms.PictureBox obrazek26;
        private System.Windows.Forms.GroupBox gbFotografie27;
        private System.Windows.Forms.PictureBox Photo27;
        private System.Windows.Forms.PictureBox obrazek27;
        private System.Windows.Forms.GroupBox gbFotografie28;
        private System.Windows.Forms.PictureBox Photo28;
        private System.Windows.Forms.PictureBox obrazek28;
        private System.Windows.Forms.GroupBox gbFotografie29;
        private System.Windows.Forms.PictureBox Photo29;
        private System.Windows.Forms.PictureBox obrazek29;
        private System.Windows.Forms.GroupBox gbFotografie30;
        private System.Windows.Forms.PictureBox Photo30;
        private System.Windows.Forms.PictureBox obrazek30;
        private System.Windows.Forms.GroupBox gbFotografie31;
        private System.Windows.Forms.PictureBox Photo31;
        private System.Windows.Forms.PictureBox obrazek31;
        private System.Windows.Forms.GroupBox gbFotografie32;
        private System.Windows.Forms.PictureBox Photo32;
        private System.Windows.Forms.PictureBox obrazek32;
        private System.Windows.Forms.GroupBox gbFotografie34;
        private System.Windows.Forms.PictureBox Photo34;
        private System.Windows.Forms.PictureBox obrazek34;
        private System.Windows.Forms.GroupBox gbFotografie35;
        private System.Windows.Forms.PictureBox Photo35;
        private System.Windows.Forms.PictureBox obrazek35;
        private System.Windows.Forms.GroupBox gbFotografie36;
        private System.Windows.Forms.PictureBox Photo36;
        private System.Windows.Forms.PictureBox obrazek36;
        private System.Windows.Forms.GroupBox gbFotografie37;
        private System.Windows.Forms.PictureBox Photo37;
        private System.Windows.Forms.PictureBox obrazek37;
        private System.Windows.Forms.GroupBox gbFotografie38;
        private System.Windows.Forms.PictureBox Photo38;
        private System.Windows.Forms.PictureBox obrazek38;
        private System.Windows.Forms.GroupBox gbFotografie39;
        private System.Windows.Forms.PictureBox Photo39;
        private System.Windows.Forms.PictureBox obrazek39;
        private System.Windows.Forms.GroupBox gbFotografie40;
        private System.Windows.Forms.PictureBox Photo40;
        private System.Windows.Forms.PictureBox obrazek40;
        private System.Windows.Forms.GroupBox gbFotografie33;
        private System.Windows.Forms.PictureBox Photo33;
        private System.Windows.Forms.PictureBox obrazek33;
        private System.Windows.Forms.GroupBox gbFotografie42;
        private System.Windows.Forms.PictureBox Photo42;
        private System.Windows.Forms.PictureBox obrazek42;
        private System.Windows.Forms.GroupBox gbFotografie43;
        private System.Windows.Forms.PictureBox Photo43;
        private System.Windows.Forms.PictureBox obrazek43;
        private System.Windows.Forms.GroupBox gbFotografie44;
        private System.Windows.Forms.PictureBox Photo44;
        private System.Windows.Forms.PictureBox obrazek44;
        private System.Windows.Forms.GroupBox gbFotografie45;
        private System.Windows.Forms.PictureBox Photo45;
        private System.Windows.Forms.PictureBox obrazek45;
        private System.Windows.Forms.GroupBox gbFotografie46;
        private System.Windows.Forms.PictureBox Photo46;
        private System.Windows.Forms.PictureBox obrazek46;
        private System.Windows.Forms.GroupBox gbFotografie47;
        private System.Windows.Forms.PictureBox Photo47;
        private System.Windows.Forms.PictureBox obrazek47;
        private System.Windows.Forms.GroupBox gbFotografie48;
        private System.Windows.Forms.PictureBox Photo48;
        private System.Windows.Forms.PictureBox obrazek48;
        private System.Windows.Forms.GroupBox gbFotografie49;
        private System.Windows.Forms.PictureBox Photo49;
        private System.Windows.Forms.PictureBox obrazek49;
        private System.Windows.Forms.GroupBox gbFotografie50;
        private System.Windows.Forms.PictureBox Photo50;
        private System.Windows.Forms.PictureBox obrazek50;
        private System.Windows.Forms.GroupBox gbFotografie51;
        private System.Windows.Forms.PictureBox Photo51;
        private System.Windows.Forms.PictureBox obrazek51;
        private System.Windows.Forms.GroupBox gbFotografie52;
        private System.Windows.Forms.PictureBox Photo52;
        private System.Windows.Forms.PictureBox obrazek52;
        private System.Windows.Forms.GroupBox gbFotografie53;
        private System.Windows.Forms.PictureBox Photo53;
        private System.Windows.Forms.PictureBox obrazek53;
        private System.Windows.Forms.GroupBox gbFotografie54;
        private System.Windows.Forms.PictureBox Photo54;
        private System.Windows.Forms.PictureBox obrazek54;
        private System.Windows.Forms.GroupBox gbFotografie60;
        private System.Windows.Forms.PictureBox Photo60;
        private System.Windows.Forms.PictureBox obrazek60;
        private System.Windows.Forms.GroupBox gbFotografie59;
        private System.Windows.Forms.PictureBox Photo59;
        private System.Windows.Forms.PictureBox obrazek59;
        private System.Windows.Forms.GroupBox gbFotografie58;
        private System.Windows.Forms.PictureBox Photo58;
        private System.Windows.Forms.PictureBox obrazek58;
        private System.Windows.Forms.GroupBox gbFotografie57;
        private System.Windows.Forms.PictureBox Photo57;
        private System.Windows.Forms.PictureBox obrazek57;
        private System.Windows.Forms.GroupBox gbFotografie56;
        private System.Windows.Forms.PictureBox Photo56;
        private System.Windows.Forms.PictureBox obrazek56;
        private System.Windows.Forms.GroupBox gbFotografie55;
        private System.Windows.Forms.PictureBox Photo55;
        private System.Windows.Forms.PictureBox obrazek55;
        private System.Windows.Forms.GroupBox gbFotografie61;
        private System.Windows.Forms.PictureBox Photo61;
        private System.Windows.Forms.PictureBox obrazek61;
        private System.Windows.Forms.GroupBox gbFotografie62;
        private System.Windows.Forms.PictureBox Photo62;
        private System.Windows.Forms.PictureBox obrazek62;
        private System.Windows.Forms.GroupBox gbFotografie63;
        private System.Windows.Forms.PictureBox Photo63;
        private System.Windows.Forms.PictureBox obrazek63;
        private System.Windows.Forms.GroupBox gbFotografie64;
        private System.Windows.Forms.PictureBox Photo64;
        private System.Windows.Forms.PictureBox obrazek64;
        private System.Windows.Forms.GroupBox gbFotografie65;
        private System.Windows.Forms.PictureBox Photo65;
        private System.Windows.Forms.PictureBox obrazek65;
        private System.Windows.Forms.GroupBox gbFotografie66;
        private System.Windows.Forms.PictureBox Photo66;
        private System.Windows.Forms.PictureBox obrazek66;
        private System.Windows.Forms.GroupBox gbFotografie67;
        private System.Windows.Forms.PictureBox Photo67;
        private System.Windows.Forms.PictureBox obrazek67;
        private System.Windows.Forms.GroupBox gbFotografie68;
        private System.Windows.Forms.PictureBox Photo68;
        private System.Windows.Forms.PictureBox obrazek68;
        private System.Windows.Forms.GroupBox gbFotografie69;
        private System.Windows.Forms.PictureBox Photo69;
        private System.Windows.Forms.PictureBox obrazek69;
        private System.Windows.Forms.GroupBox gbFotografie70;
        private System.Windows.Forms.PictureBox Photo70;
        private System.Windows.Forms.PictureBox obrazek70;
        private System.Windows.Forms.GroupBox gbFotografie71;
        private System.Windows.Forms.PictureBox Photo71;
        private System.Windows.Forms.PictureBox obrazek71;
        private System.Windows.Forms.GroupBox gbFotografie72;
        private System.Windows.Forms.PictureBox Photo72;
        private System.Windows.Forms.PictureBox obrazek72;
        private System.Windows.Forms.GroupBox gbFotografie73;
        private System.Windows.Forms.PictureBox Photo73;
        private System.Windows.Forms.PictureBox obrazek73;
        private System.Windows.Forms.GroupBox gbFotografie74;
        private System.Windows.Forms.PictureBox Photo74;
        private System.Windows.Forms.PictureBox obrazek74;
        private System.Windows.Forms.GroupBox gbFotografie75;
        private System.Windows.Forms.PictureBox Photo75;
        private System.Windows.Forms.PictureBox obrazek75;
        private System.Windows.Forms.GroupBox gbFotografie76;
        private System.Windows.Forms.PictureBox Photo76;
        private System.Windows.Forms.PictureBox obrazek76;
        private System.Windows.Forms.GroupBox gbFotografie77;
        private System.Windows.Forms.PictureBox Photo77;
        private System.Windows.Forms.PictureBox obrazek77;
        private System.Windows.Forms.GroupBox gbFotografie78;
        private System.Windows.Forms.PictureBox Photo78;
        private System.Windows.Forms.PictureBox obrazek78;
        private System.Windows.Forms.GroupBox gbFotografie79;
        private System.Windows.Forms.PictureBox Photo79;
        private System.Windows.Forms.PictureBox obrazek79;
        private System.Windows.Forms.GroupBox gbFotografie80;
        private System.Windows.Forms.PictureBox Photo80;
        private System.Windows.Forms.PictureBox obrazek80;
        private System.Windows.Forms.GroupBox gbFotografie85;
        private System.Windows.Forms.PictureBox Photo85;
        private System.Windows.Forms.PictureBox obrazek85;
        private System.Windows.Forms.GroupBox gbFotografie81;
        private System.Windows.Forms.PictureBox Photo81;
        private System.Windows.Forms.PictureBox obrazek81;
        private System.Windows.Forms.GroupBox gbFotografie82;
        private System.Windows.Forms.PictureBox Photo82;
        private System.Windows.Forms.PictureBox obrazek82;
        private System.Windows.Forms.GroupBox gbFotografie83;
        private System.Windows.Forms.PictureBox Photo83;
        private System.Windows.Forms.PictureBox obrazek83;
        private System.Windows.Forms.GroupBox gbFotografie84;
        private System.Windows.Forms.PictureBox Photo84;
        private System.Windows.Forms.PictureBox obrazek84;
        private System.Windows.Forms.GroupBox gbFotografie86;
        private System.Windows.Forms.PictureBox Photo86;
        private System.Windows.Forms.PictureBox obrazek86;
        private System.Windows.Forms.GroupBox gbFotografie87;
        private System.Windows.Forms.PictureBox Photo87;
        private System.Windows.Forms.PictureBox obrazek87;
        private System.Windows.Forms.GroupBox gbFotografie88;
        private System.Windows.Forms.PictureBox Photo88;
        private System.Windows.Forms.PictureBox obrazek88;
        private System.Windows.Forms.GroupBox gbFotografie96;
        private System.Windows.Forms.PictureBox Photo96;
        private System.Windows.Forms.PictureBox obrazek96;
        private System.Windows.Forms.GroupBox gbFotografie89;
        private System.Windows.Forms.PictureBox Photo89;
        private System.Windows.Forms.PictureBox obrazek89;
        private System.Windows.Forms.GroupBox gbFotografie90;
        private System.Windows.Forms.PictureBox Photo90;
        private System.Windows.Forms.PictureBox obrazek90;
        private System.Windows.Forms.GroupBox gbFotografie91;
        private System.Windows.Forms.PictureBox Photo91;
        private System.Windows.Forms.PictureBox obrazek91;
        private System.Windows.Forms.GroupBox gbFotografie92;
        private System.Windows.Forms.PictureBox Photo92;
        private System.Windows.Forms.PictureBox obrazek92;
        private System.Windows.Forms.GroupBox gbFotografie93;
        private System.Windows.Forms.PictureBox Photo93;
        private System.Windows.Forms.PictureBox obrazek93;
        private System.Windows.Forms.GroupBox gbFotografie94;
        private System.Windows.Forms.PictureBox Photo94;
        private System.Windows.Forms.PictureBox obrazek94;
        private System.Windows.Forms.GroupBox gbFotografie95;
        private System.Windows.Forms.PictureBox Photo95;
        private System.Windows.Forms.PictureBox obrazek95;
        private System.Windows.Forms.CheckBox chkPopisky;
        private System.Windows.Forms.CheckBox chkNahled;
        private System.Windows.Forms.RadioButton rbFoto5;
        private System.Windows.Forms.RadioButton rbFoto4;
        private System.Windows.Forms.RadioButton rbFoto3;
        private System.Windows.Forms.RadioButton rbFoto2;
        private System.Windows.Forms.RadioButton rbFoto1;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoViewerForm2));
            this.ItemLabel = new System.Windows.Forms.Label();
            this.butTisk = new System.Windows.Forms.Button();
            this.butVpred = new System.Windows.Forms.Button();
            this.BackButton = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkNahled = new System.Windows.Forms.CheckBox();
            this.chkPopisky = new System.Windows.Forms.CheckBox();
            this.rbFoto1 = new System.Windows.Forms.RadioButton();
            this.rbFoto2 = new System.Windows.Forms.RadioButton();
            this.rbFoto3 = new System.Windows.Forms.RadioButton();
            this.rbFoto4 = new System.Windows.Forms.RadioButton();
            this.rbFoto5 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Resources.GetObject("smallImageList.ImageStream")));
            // 
            // ItemLabel
            // 
            this.ItemLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ItemLabel.AutoSize = true;
            this.ItemLabel.Location = new System.Drawing.Point(73, 620);
            this.ItemLabel.Name = "ItemLabel";
            this.ItemLabel.Size = new System.Drawing.Size(45, 13);
            this.ItemLabel.TabIndex = 11;
            this.ItemLabel.Text = "Položka";
            this.ItemLabel.Visible = false;
            // 
            // butTisk
            // 
            this.butTisk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butTisk.BackColor = System.Drawing.Color.Aquamarine;
            this.butTisk.Location = new System.Drawing.Point(727, 615);
            this.butTisk.Name = "butTisk";
            this.butTisk.Size = new System.Drawing.Size(90, 23);
            this.butTisk.TabIndex = 10;
            this.butTisk.Text = "Tisk";
            this.butTisk.UseVisualStyleBackColor = false;
            this.butTisk.Click += new System.EventHandler(this.OnGenerateClick);
            // 
            // butVpred
            // 
            this.butVpred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butVpred.BackColor = System.Drawing.Color.Aquamarine;
            this.butVpred.Location = new System.Drawing.Point(236, 615);
            this.butVpred.Name = "butVpred";
            this.butVpred.Size = new System.Drawing.Size(38, 23);
            this.butVpred.TabIndex = 2;
            this.butVpred.Text = ">>>";
            this.butVpred.UseVisualStyleBackColor = false;
            this.butVpred.Visible = false;
            this.butVpred.Click += new System.EventHandler(this.OnForwardClick);
            // 
            // BackButton
            // 
            this.BackButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BackButton.BackColor = System.Drawing.Color.Aquamarine;
            this.BackButton.Location = new System.Drawing.Point(17, 615);
            this.BackButton.Name = "BackButton";
            this.BackButton.Size = new System.Drawing.Size(38, 23);
            this.BackButton.TabIndex = 1;
            this.BackButton.Text = "<<<";
            this.BackButton.UseVisualStyleBackColor = false;
            this.BackButton.Visible = false;
            this.BackButton.Click += new System.EventHandler(this.OnBackClick);
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.Location = new System.Drawing.Point(820, 615);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 11;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.OnOkClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.RowCount = 12;
            for (int column = 0; column < 8; column++)
            {
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            }
            for (int row = 0; row < 12; row++)
            {
                this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            }
            // Slot n sits in row (n - 1) / 8, column (n - 1) % 8, the order of the printed page.
            this.gbFotografie1 = new System.Windows.Forms.GroupBox(); this.Photo1 = new System.Windows.Forms.PictureBox(); this.obrazek1 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(1, this.gbFotografie1, this.Photo1, this.obrazek1);
            this.gbFotografie2 = new System.Windows.Forms.GroupBox(); this.Photo2 = new System.Windows.Forms.PictureBox(); this.obrazek2 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(2, this.gbFotografie2, this.Photo2, this.obrazek2);
            this.gbFotografie3 = new System.Windows.Forms.GroupBox(); this.Photo3 = new System.Windows.Forms.PictureBox(); this.obrazek3 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(3, this.gbFotografie3, this.Photo3, this.obrazek3);
            this.gbFotografie4 = new System.Windows.Forms.GroupBox(); this.Photo4 = new System.Windows.Forms.PictureBox(); this.obrazek4 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(4, this.gbFotografie4, this.Photo4, this.obrazek4);
            this.gbFotografie5 = new System.Windows.Forms.GroupBox(); this.Photo5 = new System.Windows.Forms.PictureBox(); this.obrazek5 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(5, this.gbFotografie5, this.Photo5, this.obrazek5);
            this.gbFotografie6 = new System.Windows.Forms.GroupBox(); this.Photo6 = new System.Windows.Forms.PictureBox(); this.obrazek6 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(6, this.gbFotografie6, this.Photo6, this.obrazek6);
            this.gbFotografie7 = new System.Windows.Forms.GroupBox(); this.Photo7 = new System.Windows.Forms.PictureBox(); this.obrazek7 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(7, this.gbFotografie7, this.Photo7, this.obrazek7);
            this.gbFotografie8 = new System.Windows.Forms.GroupBox(); this.Photo8 = new System.Windows.Forms.PictureBox(); this.obrazek8 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(8, this.gbFotografie8, this.Photo8, this.obrazek8);
            this.gbFotografie9 = new System.Windows.Forms.GroupBox(); this.Photo9 = new System.Windows.Forms.PictureBox(); this.obrazek9 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(9, this.gbFotografie9, this.Photo9, this.obrazek9);
            this.gbFotografie10 = new System.Windows.Forms.GroupBox(); this.Photo10 = new System.Windows.Forms.PictureBox(); this.obrazek10 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(10, this.gbFotografie10, this.Photo10, this.obrazek10);
            this.gbFotografie11 = new System.Windows.Forms.GroupBox(); this.Photo11 = new System.Windows.Forms.PictureBox(); this.obrazek11 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(11, this.gbFotografie11, this.Photo11, this.obrazek11);
            this.gbFotografie12 = new System.Windows.Forms.GroupBox(); this.Photo12 = new System.Windows.Forms.PictureBox(); this.obrazek12 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(12, this.gbFotografie12, this.Photo12, this.obrazek12);
            this.gbFotografie13 = new System.Windows.Forms.GroupBox(); this.Photo13 = new System.Windows.Forms.PictureBox(); this.obrazek13 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(13, this.gbFotografie13, this.Photo13, this.obrazek13);
            this.gbFotografie14 = new System.Windows.Forms.GroupBox(); this.Photo14 = new System.Windows.Forms.PictureBox(); this.obrazek14 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(14, this.gbFotografie14, this.Photo14, this.obrazek14);
            this.gbFotografie15 = new System.Windows.Forms.GroupBox(); this.Photo15 = new System.Windows.Forms.PictureBox(); this.obrazek15 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(15, this.gbFotografie15, this.Photo15, this.obrazek15);
            this.gbFotografie16 = new System.Windows.Forms.GroupBox(); this.Photo16 = new System.Windows.Forms.PictureBox(); this.obrazek16 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(16, this.gbFotografie16, this.Photo16, this.obrazek16);
            this.gbFotografie17 = new System.Windows.Forms.GroupBox(); this.Photo17 = new System.Windows.Forms.PictureBox(); this.obrazek17 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(17, this.gbFotografie17, this.Photo17, this.obrazek17);
            this.gbFotografie18 = new System.Windows.Forms.GroupBox(); this.Photo18 = new System.Windows.Forms.PictureBox(); this.obrazek18 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(18, this.gbFotografie18, this.Photo18, this.obrazek18);
            this.gbFotografie19 = new System.Windows.Forms.GroupBox(); this.Photo19 = new System.Windows.Forms.PictureBox(); this.obrazek19 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(19, this.gbFotografie19, this.Photo19, this.obrazek19);
            this.gbFotografie20 = new System.Windows.Forms.GroupBox(); this.Photo20 = new System.Windows.Forms.PictureBox(); this.obrazek20 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(20, this.gbFotografie20, this.Photo20, this.obrazek20);
            this.gbFotografie21 = new System.Windows.Forms.GroupBox(); this.Photo21 = new System.Windows.Forms.PictureBox(); this.obrazek21 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(21, this.gbFotografie21, this.Photo21, this.obrazek21);
            this.gbFotografie22 = new System.Windows.Forms.GroupBox(); this.Photo22 = new System.Windows.Forms.PictureBox(); this.obrazek22 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(22, this.gbFotografie22, this.Photo22, this.obrazek22);
            this.gbFotografie23 = new System.Windows.Forms.GroupBox(); this.Photo23 = new System.Windows.Forms.PictureBox(); this.obrazek23 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(23, this.gbFotografie23, this.Photo23, this.obrazek23);
            this.gbFotografie24 = new System.Windows.Forms.GroupBox(); this.Photo24 = new System.Windows.Forms.PictureBox(); this.obrazek24 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(24, this.gbFotografie24, this.Photo24, this.obrazek24);
            this.gbFotografie25 = new System.Windows.Forms.GroupBox(); this.Photo25 = new System.Windows.Forms.PictureBox(); this.obrazek25 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(25, this.gbFotografie25, this.Photo25, this.obrazek25);
            this.gbFotografie26 = new System.Windows.Forms.GroupBox(); this.Photo26 = new System.Windows.Forms.PictureBox(); this.obrazek26 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(26, this.gbFotografie26, this.Photo26, this.obrazek26);
            this.gbFotografie27 = new System.Windows.Forms.GroupBox(); this.Photo27 = new System.Windows.Forms.PictureBox(); this.obrazek27 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(27, this.gbFotografie27, this.Photo27, this.obrazek27);
            this.gbFotografie28 = new System.Windows.Forms.GroupBox(); this.Photo28 = new System.Windows.Forms.PictureBox(); this.obrazek28 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(28, this.gbFotografie28, this.Photo28, this.obrazek28);
            this.gbFotografie29 = new System.Windows.Forms.GroupBox(); this.Photo29 = new System.Windows.Forms.PictureBox(); this.obrazek29 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(29, this.gbFotografie29, this.Photo29, this.obrazek29);
            this.gbFotografie30 = new System.Windows.Forms.GroupBox(); this.Photo30 = new System.Windows.Forms.PictureBox(); this.obrazek30 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(30, this.gbFotografie30, this.Photo30, this.obrazek30);
            this.gbFotografie31 = new System.Windows.Forms.GroupBox(); this.Photo31 = new System.Windows.Forms.PictureBox(); this.obrazek31 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(31, this.gbFotografie31, this.Photo31, this.obrazek31);
            this.gbFotografie32 = new System.Windows.Forms.GroupBox(); this.Photo32 = new System.Windows.Forms.PictureBox(); this.obrazek32 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(32, this.gbFotografie32, this.Photo32, this.obrazek32);
            this.gbFotografie33 = new System.Windows.Forms.GroupBox(); this.Photo33 = new System.Windows.Forms.PictureBox(); this.obrazek33 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(33, this.gbFotografie33, this.Photo33, this.obrazek33);
            this.gbFotografie34 = new System.Windows.Forms.GroupBox(); this.Photo34 = new System.Windows.Forms.PictureBox(); this.obrazek34 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(34, this.gbFotografie34, this.Photo34, this.obrazek34);
            this.gbFotografie35 = new System.Windows.Forms.GroupBox(); this.Photo35 = new System.Windows.Forms.PictureBox(); this.obrazek35 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(35, this.gbFotografie35, this.Photo35, this.obrazek35);
            this.gbFotografie36 = new System.Windows.Forms.GroupBox(); this.Photo36 = new System.Windows.Forms.PictureBox(); this.obrazek36 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(36, this.gbFotografie36, this.Photo36, this.obrazek36);
            this.gbFotografie37 = new System.Windows.Forms.GroupBox(); this.Photo37 = new System.Windows.Forms.PictureBox(); this.obrazek37 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(37, this.gbFotografie37, this.Photo37, this.obrazek37);
            this.gbFotografie38 = new System.Windows.Forms.GroupBox(); this.Photo38 = new System.Windows.Forms.PictureBox(); this.obrazek38 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(38, this.gbFotografie38, this.Photo38, this.obrazek38);
            this.gbFotografie39 = new System.Windows.Forms.GroupBox(); this.Photo39 = new System.Windows.Forms.PictureBox(); this.obrazek39 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(39, this.gbFotografie39, this.Photo39, this.obrazek39);
            this.gbFotografie40 = new System.Windows.Forms.GroupBox(); this.Photo40 = new System.Windows.Forms.PictureBox(); this.obrazek40 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(40, this.gbFotografie40, this.Photo40, this.obrazek40);
            this.gbFotografie41 = new System.Windows.Forms.GroupBox(); this.Photo41 = new System.Windows.Forms.PictureBox(); this.obrazek41 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(41, this.gbFotografie41, this.Photo41, this.obrazek41);
            this.gbFotografie42 = new System.Windows.Forms.GroupBox(); this.Photo42 = new System.Windows.Forms.PictureBox(); this.obrazek42 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(42, this.gbFotografie42, this.Photo42, this.obrazek42);
            this.gbFotografie43 = new System.Windows.Forms.GroupBox(); this.Photo43 = new System.Windows.Forms.PictureBox(); this.obrazek43 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(43, this.gbFotografie43, this.Photo43, this.obrazek43);
            this.gbFotografie44 = new System.Windows.Forms.GroupBox(); this.Photo44 = new System.Windows.Forms.PictureBox(); this.obrazek44 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(44, this.gbFotografie44, this.Photo44, this.obrazek44);
            this.gbFotografie45 = new System.Windows.Forms.GroupBox(); this.Photo45 = new System.Windows.Forms.PictureBox(); this.obrazek45 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(45, this.gbFotografie45, this.Photo45, this.obrazek45);
            this.gbFotografie46 = new System.Windows.Forms.GroupBox(); this.Photo46 = new System.Windows.Forms.PictureBox(); this.obrazek46 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(46, this.gbFotografie46, this.Photo46, this.obrazek46);
            this.gbFotografie47 = new System.Windows.Forms.GroupBox(); this.Photo47 = new System.Windows.Forms.PictureBox(); this.obrazek47 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(47, this.gbFotografie47, this.Photo47, this.obrazek47);
            this.gbFotografie48 = new System.Windows.Forms.GroupBox(); this.Photo48 = new System.Windows.Forms.PictureBox(); this.obrazek48 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(48, this.gbFotografie48, this.Photo48, this.obrazek48);
            this.gbFotografie49 = new System.Windows.Forms.GroupBox(); this.Photo49 = new System.Windows.Forms.PictureBox(); this.obrazek49 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(49, this.gbFotografie49, this.Photo49, this.obrazek49);
            this.gbFotografie50 = new System.Windows.Forms.GroupBox(); this.Photo50 = new System.Windows.Forms.PictureBox(); this.obrazek50 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(50, this.gbFotografie50, this.Photo50, this.obrazek50);
            this.gbFotografie51 = new System.Windows.Forms.GroupBox(); this.Photo51 = new System.Windows.Forms.PictureBox(); this.obrazek51 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(51, this.gbFotografie51, this.Photo51, this.obrazek51);
            this.gbFotografie52 = new System.Windows.Forms.GroupBox(); this.Photo52 = new System.Windows.Forms.PictureBox(); this.obrazek52 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(52, this.gbFotografie52, this.Photo52, this.obrazek52);
            this.gbFotografie53 = new System.Windows.Forms.GroupBox(); this.Photo53 = new System.Windows.Forms.PictureBox(); this.obrazek53 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(53, this.gbFotografie53, this.Photo53, this.obrazek53);
            this.gbFotografie54 = new System.Windows.Forms.GroupBox(); this.Photo54 = new System.Windows.Forms.PictureBox(); this.obrazek54 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(54, this.gbFotografie54, this.Photo54, this.obrazek54);
            this.gbFotografie55 = new System.Windows.Forms.GroupBox(); this.Photo55 = new System.Windows.Forms.PictureBox(); this.obrazek55 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(55, this.gbFotografie55, this.Photo55, this.obrazek55);
            this.gbFotografie56 = new System.Windows.Forms.GroupBox(); this.Photo56 = new System.Windows.Forms.PictureBox(); this.obrazek56 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(56, this.gbFotografie56, this.Photo56, this.obrazek56);
            this.gbFotografie57 = new System.Windows.Forms.GroupBox(); this.Photo57 = new System.Windows.Forms.PictureBox(); this.obrazek57 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(57, this.gbFotografie57, this.Photo57, this.obrazek57);
            this.gbFotografie58 = new System.Windows.Forms.GroupBox(); this.Photo58 = new System.Windows.Forms.PictureBox(); this.obrazek58 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(58, this.gbFotografie58, this.Photo58, this.obrazek58);
            this.gbFotografie59 = new System.Windows.Forms.GroupBox(); this.Photo59 = new System.Windows.Forms.PictureBox(); this.obrazek59 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(59, this.gbFotografie59, this.Photo59, this.obrazek59);
            this.gbFotografie60 = new System.Windows.Forms.GroupBox(); this.Photo60 = new System.Windows.Forms.PictureBox(); this.obrazek60 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(60, this.gbFotografie60, this.Photo60, this.obrazek60);
            this.gbFotografie61 = new System.Windows.Forms.GroupBox(); this.Photo61 = new System.Windows.Forms.PictureBox(); this.obrazek61 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(61, this.gbFotografie61, this.Photo61, this.obrazek61);
            this.gbFotografie62 = new System.Windows.Forms.GroupBox(); this.Photo62 = new System.Windows.Forms.PictureBox(); this.obrazek62 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(62, this.gbFotografie62, this.Photo62, this.obrazek62);
            this.gbFotografie63 = new System.Windows.Forms.GroupBox(); this.Photo63 = new System.Windows.Forms.PictureBox(); this.obrazek63 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(63, this.gbFotografie63, this.Photo63, this.obrazek63);
            this.gbFotografie64 = new System.Windows.Forms.GroupBox(); this.Photo64 = new System.Windows.Forms.PictureBox(); this.obrazek64 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(64, this.gbFotografie64, this.Photo64, this.obrazek64);
            this.gbFotografie65 = new System.Windows.Forms.GroupBox(); this.Photo65 = new System.Windows.Forms.PictureBox(); this.obrazek65 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(65, this.gbFotografie65, this.Photo65, this.obrazek65);
            this.gbFotografie66 = new System.Windows.Forms.GroupBox(); this.Photo66 = new System.Windows.Forms.PictureBox(); this.obrazek66 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(66, this.gbFotografie66, this.Photo66, this.obrazek66);
            this.gbFotografie67 = new System.Windows.Forms.GroupBox(); this.Photo67 = new System.Windows.Forms.PictureBox(); this.obrazek67 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(67, this.gbFotografie67, this.Photo67, this.obrazek67);
            this.gbFotografie68 = new System.Windows.Forms.GroupBox(); this.Photo68 = new System.Windows.Forms.PictureBox(); this.obrazek68 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(68, this.gbFotografie68, this.Photo68, this.obrazek68);
            this.gbFotografie69 = new System.Windows.Forms.GroupBox(); this.Photo69 = new System.Windows.Forms.PictureBox(); this.obrazek69 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(69, this.gbFotografie69, this.Photo69, this.obrazek69);
            this.gbFotografie70 = new System.Windows.Forms.GroupBox(); this.Photo70 = new System.Windows.Forms.PictureBox(); this.obrazek70 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(70, this.gbFotografie70, this.Photo70, this.obrazek70);
            this.gbFotografie71 = new System.Windows.Forms.GroupBox(); this.Photo71 = new System.Windows.Forms.PictureBox(); this.obrazek71 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(71, this.gbFotografie71, this.Photo71, this.obrazek71);
            this.gbFotografie72 = new System.Windows.Forms.GroupBox(); this.Photo72 = new System.Windows.Forms.PictureBox(); this.obrazek72 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(72, this.gbFotografie72, this.Photo72, this.obrazek72);
            this.gbFotografie73 = new System.Windows.Forms.GroupBox(); this.Photo73 = new System.Windows.Forms.PictureBox(); this.obrazek73 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(73, this.gbFotografie73, this.Photo73, this.obrazek73);
            this.gbFotografie74 = new System.Windows.Forms.GroupBox(); this.Photo74 = new System.Windows.Forms.PictureBox(); this.obrazek74 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(74, this.gbFotografie74, this.Photo74, this.obrazek74);
            this.gbFotografie75 = new System.Windows.Forms.GroupBox(); this.Photo75 = new System.Windows.Forms.PictureBox(); this.obrazek75 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(75, this.gbFotografie75, this.Photo75, this.obrazek75);
            this.gbFotografie76 = new System.Windows.Forms.GroupBox(); this.Photo76 = new System.Windows.Forms.PictureBox(); this.obrazek76 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(76, this.gbFotografie76, this.Photo76, this.obrazek76);
            this.gbFotografie77 = new System.Windows.Forms.GroupBox(); this.Photo77 = new System.Windows.Forms.PictureBox(); this.obrazek77 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(77, this.gbFotografie77, this.Photo77, this.obrazek77);
            this.gbFotografie78 = new System.Windows.Forms.GroupBox(); this.Photo78 = new System.Windows.Forms.PictureBox(); this.obrazek78 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(78, this.gbFotografie78, this.Photo78, this.obrazek78);
            this.gbFotografie79 = new System.Windows.Forms.GroupBox(); this.Photo79 = new System.Windows.Forms.PictureBox(); this.obrazek79 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(79, this.gbFotografie79, this.Photo79, this.obrazek79);
            this.gbFotografie80 = new System.Windows.Forms.GroupBox(); this.Photo80 = new System.Windows.Forms.PictureBox(); this.obrazek80 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(80, this.gbFotografie80, this.Photo80, this.obrazek80);
            this.gbFotografie81 = new System.Windows.Forms.GroupBox(); this.Photo81 = new System.Windows.Forms.PictureBox(); this.obrazek81 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(81, this.gbFotografie81, this.Photo81, this.obrazek81);
            this.gbFotografie82 = new System.Windows.Forms.GroupBox(); this.Photo82 = new System.Windows.Forms.PictureBox(); this.obrazek82 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(82, this.gbFotografie82, this.Photo82, this.obrazek82);
            this.gbFotografie83 = new System.Windows.Forms.GroupBox(); this.Photo83 = new System.Windows.Forms.PictureBox(); this.obrazek83 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(83, this.gbFotografie83, this.Photo83, this.obrazek83);
            this.gbFotografie84 = new System.Windows.Forms.GroupBox(); this.Photo84 = new System.Windows.Forms.PictureBox(); this.obrazek84 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(84, this.gbFotografie84, this.Photo84, this.obrazek84);
            this.gbFotografie85 = new System.Windows.Forms.GroupBox(); this.Photo85 = new System.Windows.Forms.PictureBox(); this.obrazek85 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(85, this.gbFotografie85, this.Photo85, this.obrazek85);
            this.gbFotografie86 = new System.Windows.Forms.GroupBox(); this.Photo86 = new System.Windows.Forms.PictureBox(); this.obrazek86 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(86, this.gbFotografie86, this.Photo86, this.obrazek86);
            this.gbFotografie87 = new System.Windows.Forms.GroupBox(); this.Photo87 = new System.Windows.Forms.PictureBox(); this.obrazek87 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(87, this.gbFotografie87, this.Photo87, this.obrazek87);
            this.gbFotografie88 = new System.Windows.Forms.GroupBox(); this.Photo88 = new System.Windows.Forms.PictureBox(); this.obrazek88 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(88, this.gbFotografie88, this.Photo88, this.obrazek88);
            this.gbFotografie89 = new System.Windows.Forms.GroupBox(); this.Photo89 = new System.Windows.Forms.PictureBox(); this.obrazek89 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(89, this.gbFotografie89, this.Photo89, this.obrazek89);
            this.gbFotografie90 = new System.Windows.Forms.GroupBox(); this.Photo90 = new System.Windows.Forms.PictureBox(); this.obrazek90 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(90, this.gbFotografie90, this.Photo90, this.obrazek90);
            this.gbFotografie91 = new System.Windows.Forms.GroupBox(); this.Photo91 = new System.Windows.Forms.PictureBox(); this.obrazek91 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(91, this.gbFotografie91, this.Photo91, this.obrazek91);
            this.gbFotografie92 = new System.Windows.Forms.GroupBox(); this.Photo92 = new System.Windows.Forms.PictureBox(); this.obrazek92 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(92, this.gbFotografie92, this.Photo92, this.obrazek92);
            this.gbFotografie93 = new System.Windows.Forms.GroupBox(); this.Photo93 = new System.Windows.Forms.PictureBox(); this.obrazek93 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(93, this.gbFotografie93, this.Photo93, this.obrazek93);
            this.gbFotografie94 = new System.Windows.Forms.GroupBox(); this.Photo94 = new System.Windows.Forms.PictureBox(); this.obrazek94 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(94, this.gbFotografie94, this.Photo94, this.obrazek94);
            this.gbFotografie95 = new System.Windows.Forms.GroupBox(); this.Photo95 = new System.Windows.Forms.PictureBox(); this.obrazek95 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(95, this.gbFotografie95, this.Photo95, this.obrazek95);
            this.gbFotografie96 = new System.Windows.Forms.GroupBox(); this.Photo96 = new System.Windows.Forms.PictureBox(); this.obrazek96 = new System.Windows.Forms.PictureBox(); this.InitializeSlot(96, this.gbFotografie96, this.Photo96, this.obrazek96);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(906, 600);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // chkNahled
            // 
            this.chkNahled.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkNahled.AutoSize = true;
            this.chkNahled.Location = new System.Drawing.Point(659, 618);
            this.chkNahled.Name = "chkNahled";
            this.chkNahled.Size = new System.Drawing.Size(60, 17);
            this.chkNahled.TabIndex = 9;
            this.chkNahled.Text = "Náhled";
            this.chkNahled.UseVisualStyleBackColor = true;
            // 
            // chkPopisky
            // 
            this.chkPopisky.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkPopisky.AutoSize = true;
            this.chkPopisky.Location = new System.Drawing.Point(584, 618);
            this.chkPopisky.Name = "chkPopisky";
            this.chkPopisky.Size = new System.Drawing.Size(63, 17);
            this.chkPopisky.TabIndex = 8;
            this.chkPopisky.Text = "Popisky";
            this.chkPopisky.UseVisualStyleBackColor = true;
            // 
            // rbFoto1
            // 
            this.rbFoto1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFoto1.AutoSize = true;
            this.rbFoto1.Location = new System.Drawing.Point(276, 618);
            this.rbFoto1.Name = "rbFoto1";
            this.rbFoto1.Size = new System.Drawing.Size(52, 17);
            this.rbFoto1.TabIndex = 3;
            this.rbFoto1.TabStop = true;
            this.rbFoto1.Text = "Foto1";
            this.rbFoto1.UseVisualStyleBackColor = true;
            this.rbFoto1.CheckedChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // rbFoto2
            // 
            this.rbFoto2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFoto2.AutoSize = true;
            this.rbFoto2.Location = new System.Drawing.Point(336, 618);
            this.rbFoto2.Name = "rbFoto2";
            this.rbFoto2.Size = new System.Drawing.Size(52, 17);
            this.rbFoto2.TabIndex = 4;
            this.rbFoto2.TabStop = true;
            this.rbFoto2.Text = "Foto2";
            this.rbFoto2.UseVisualStyleBackColor = true;
            this.rbFoto2.CheckedChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // rbFoto3
            // 
            this.rbFoto3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFoto3.AutoSize = true;
            this.rbFoto3.Location = new System.Drawing.Point(397, 618);
            this.rbFoto3.Name = "rbFoto3";
            this.rbFoto3.Size = new System.Drawing.Size(52, 17);
            this.rbFoto3.TabIndex = 5;
            this.rbFoto3.TabStop = true;
            this.rbFoto3.Text = "Foto3";
            this.rbFoto3.UseVisualStyleBackColor = true;
            this.rbFoto3.CheckedChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // rbFoto4
            // 
            this.rbFoto4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFoto4.AutoSize = true;
            this.rbFoto4.Location = new System.Drawing.Point(457, 618);
            this.rbFoto4.Name = "rbFoto4";
            this.rbFoto4.Size = new System.Drawing.Size(52, 17);
            this.rbFoto4.TabIndex = 6;
            this.rbFoto4.TabStop = true;
            this.rbFoto4.Text = "Foto4";
            this.rbFoto4.UseVisualStyleBackColor = true;
            this.rbFoto4.CheckedChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // rbFoto5
            // 
            this.rbFoto5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.rbFoto5.AutoSize = true;
            this.rbFoto5.Location = new System.Drawing.Point(517, 618);
            this.rbFoto5.Name = "rbFoto5";
            this.rbFoto5.Size = new System.Drawing.Size(52, 17);
            this.rbFoto5.TabIndex = 7;
            this.rbFoto5.TabStop = true;
            this.rbFoto5.Text = "Foto5";
            this.rbFoto5.UseVisualStyleBackColor = true;
            this.rbFoto5.CheckedChanged += new System.EventHandler(this.OnFormLoad);
            // 
            // Fotografie96
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 645);
            this.Controls.Add(this.rbFoto5);
            this.Controls.Add(this.rbFoto4);
            this.Controls.Add(this.rbFoto3);
            this.Controls.Add(this.rbFoto2);
            this.Controls.Add(this.rbFoto1);
            this.Controls.Add(this.chkPopisky);
            this.Controls.Add(this.chkNahled);
            this.Controls.Add(this.ItemLabel);
            this.Controls.Add(this.butTisk);
            this.Controls.Add(this.butVpred);
            this.Controls.Add(this.BackButton);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Fotografie96";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fotografie";
            this.Load += new System.EventHandler(this.HandleLoad);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// One photo slot: the group box holds the placeholder PhotoN over the picture obrazekN,
        /// both filling it, as the six slots of PhotoViewerForm do.
        /// </summary>
        private void InitializeSlot(int number, System.Windows.Forms.GroupBox group, System.Windows.Forms.PictureBox placeholder, System.Windows.Forms.PictureBox picture)
        {
            group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(placeholder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picture)).BeginInit();
            placeholder.Dock = System.Windows.Forms.DockStyle.Fill;
            placeholder.Name = "Photo" + number;
            placeholder.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            placeholder.TabStop = false;
            placeholder.Visible = false;
            picture.Dock = System.Windows.Forms.DockStyle.Fill;
            picture.Name = "obrazek" + number;
            picture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            picture.TabStop = false;
            group.Controls.Add(placeholder);
            group.Controls.Add(picture);
            group.Dock = System.Windows.Forms.DockStyle.Fill;
            group.Name = "gbFotografie" + number;
            group.TabIndex = number;
            group.TabStop = false;
            group.Text = "Fotografie";
            this.tableLayoutPanel1.Controls.Add(group, (number - 1) % 8, (number - 1) / 8);
            ((System.ComponentModel.ISupportInitialize)(placeholder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picture)).EndInit();
            group.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
