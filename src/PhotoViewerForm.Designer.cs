using System.ComponentModel;
using System.Windows.Forms;

namespace Zenrilin
{
    partial class PhotoViewerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblPolozkaXazYzZ;
        private System.Windows.Forms.Button butTisk;
        private System.Windows.Forms.Button butVpred;
        private System.Windows.Forms.Button butZpet;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox gbFotografie2;
        private PictureBox placeholder2;
        private PictureBox obrazek2;
        private System.Windows.Forms.GroupBox gbFotografie1;
        private PictureBox placeholder1;
        private PictureBox obrazek1;
        private System.Windows.Forms.GroupBox gbFotografie3;
        private PictureBox placeholder3;
        private PictureBox obrazek3;
        private GroupBox gbFotografie4;
        private PictureBox placeholder4;
        private PictureBox obrazek4;
        private GroupBox gbFotografie5;
        private PictureBox placeholder5;
        private PictureBox obrazek5;
        private GroupBox gbFotografie6;
        private PictureBox placeholder6;
        private PictureBox obrazek6;
        private CheckBox chkNahled;
        private CheckBox chkPopisky;
        private System.Windows.Forms.RadioButton rbFoto1;
        private System.Windows.Forms.RadioButton rbFoto2;
        private System.Windows.Forms.RadioButton rbFoto3;
        private System.Windows.Forms.RadioButton rbFoto4;
        private System.Windows.Forms.RadioButton rbFoto5;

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
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoViewerForm));
            this.lblPolozkaXazYzZ = new System.Windows.Forms.Label();
            this.butTisk = new System.Windows.Forms.Button();
            this.butVpred = new System.Windows.Forms.Button();
            this.butZpet = new System.Windows.Forms.Button();
            this.butZavrit = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.gbFotografie2 = new System.Windows.Forms.GroupBox();
            this.placeholder2 = new System.Windows.Forms.PictureBox();
            this.obrazek2 = new System.Windows.Forms.PictureBox();
            this.gbFotografie1 = new System.Windows.Forms.GroupBox();
            this.placeholder1 = new System.Windows.Forms.PictureBox();
            this.obrazek1 = new System.Windows.Forms.PictureBox();
            this.gbFotografie3 = new System.Windows.Forms.GroupBox();
            this.placeholder3 = new System.Windows.Forms.PictureBox();
            this.obrazek3 = new System.Windows.Forms.PictureBox();
            this.gbFotografie4 = new System.Windows.Forms.GroupBox();
            this.placeholder4 = new System.Windows.Forms.PictureBox();
            this.obrazek4 = new System.Windows.Forms.PictureBox();
            this.gbFotografie5 = new System.Windows.Forms.GroupBox();
            this.placeholder5 = new System.Windows.Forms.PictureBox();
            this.obrazek5 = new System.Windows.Forms.PictureBox();
            this.gbFotografie6 = new System.Windows.Forms.GroupBox();
            this.placeholder6 = new System.Windows.Forms.PictureBox();
            this.obrazek6 = new System.Windows.Forms.PictureBox();
            this.chkNahled = new System.Windows.Forms.CheckBox();
            this.chkPopisky = new System.Windows.Forms.CheckBox();
            this.rbFoto1 = new System.Windows.Forms.RadioButton();
            this.rbFoto2 = new System.Windows.Forms.RadioButton();
            this.rbFoto3 = new System.Windows.Forms.RadioButton();
            this.rbFoto4 = new System.Windows.Forms.RadioButton();
            this.rbFoto5 = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbFotografie2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
            this.gbFotografie1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
            this.gbFotografie3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
            this.gbFotografie4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
            this.gbFotografie5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
            this.gbFotografie6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.placeholder6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek6)).BeginInit();
            this.SuspendLayout();
            // 
            // smallImageList
            // 
            this.smallImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(Resources.GetObject("smallImageList.ImageStream")));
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
            // lblPolozkaXazYzZ
            // 
            this.lblPolozkaXazYzZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblPolozkaXazYzZ.AutoSize = true;
            this.lblPolozkaXazYzZ.Location = new System.Drawing.Point(73, 620);
            this.lblPolozkaXazYzZ.Name = "lblPolozkaXazYzZ";
            this.lblPolozkaXazYzZ.Size = new System.Drawing.Size(45, 13);
            this.lblPolozkaXazYzZ.TabIndex = 11;
            this.lblPolozkaXazYzZ.Text = "Položka";
            this.lblPolozkaXazYzZ.Visible = false;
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
            this.butTisk.Click += new System.EventHandler(this.butTisk_Click);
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
            this.butVpred.Click += new System.EventHandler(this.butVpred_Click);
            // 
            // butZpet
            // 
            this.butZpet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.butZpet.BackColor = System.Drawing.Color.Aquamarine;
            this.butZpet.Location = new System.Drawing.Point(17, 615);
            this.butZpet.Name = "butZpet";
            this.butZpet.Size = new System.Drawing.Size(38, 23);
            this.butZpet.TabIndex = 1;
            this.butZpet.Text = "<<<";
            this.butZpet.UseVisualStyleBackColor = false;
            this.butZpet.Visible = false;
            this.butZpet.Click += new System.EventHandler(this.butZpet_Click);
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
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie3, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie4, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie5, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.gbFotografie6, 2, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 7);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(906, 600);
            this.tableLayoutPanel1.TabIndex = 6;
            // 
            // gbFotografie2
            // 
            this.gbFotografie2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie2.Controls.Add(this.placeholder2);
            this.gbFotografie2.Controls.Add(this.obrazek2);
            this.gbFotografie2.Location = new System.Drawing.Point(305, 3);
            this.gbFotografie2.Name = "gbFotografie2";
            this.gbFotografie2.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie2.TabIndex = 2;
            this.gbFotografie2.TabStop = false;
            this.gbFotografie2.Text = "Fotografie";
            // 
            // placeholder2
            // 
            this.placeholder2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder2.Location = new System.Drawing.Point(6, 13);
            this.placeholder2.Name = "placeholder2";
            this.placeholder2.Size = new System.Drawing.Size(282, 275);
            this.placeholder2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder2.TabIndex = 3;
            this.placeholder2.TabStop = false;
            this.placeholder2.Visible = false;
            // 
            // obrazek2
            // 
            this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek2.Location = new System.Drawing.Point(6, 13);
            this.obrazek2.Name = "obrazek2";
            this.obrazek2.Size = new System.Drawing.Size(282, 275);
            this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek2.TabIndex = 2;
            this.obrazek2.TabStop = false;
            // 
            // gbFotografie1
            // 
            this.gbFotografie1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie1.Controls.Add(this.placeholder1);
            this.gbFotografie1.Controls.Add(this.obrazek1);
            this.gbFotografie1.Location = new System.Drawing.Point(3, 3);
            this.gbFotografie1.Name = "gbFotografie1";
            this.gbFotografie1.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie1.TabIndex = 1;
            this.gbFotografie1.TabStop = false;
            this.gbFotografie1.Text = "Fotografie";
            // 
            // placeholder1
            // 
            this.placeholder1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder1.Location = new System.Drawing.Point(7, 13);
            this.placeholder1.Name = "placeholder1";
            this.placeholder1.Size = new System.Drawing.Size(282, 275);
            this.placeholder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder1.TabIndex = 3;
            this.placeholder1.TabStop = false;
            this.placeholder1.Visible = false;
            // 
            // obrazek1
            // 
            this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek1.Location = new System.Drawing.Point(7, 13);
            this.obrazek1.Name = "obrazek1";
            this.obrazek1.Size = new System.Drawing.Size(282, 275);
            this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek1.TabIndex = 2;
            this.obrazek1.TabStop = false;
            // 
            // gbFotografie3
            // 
            this.gbFotografie3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie3.Controls.Add(this.placeholder3);
            this.gbFotografie3.Controls.Add(this.obrazek3);
            this.gbFotografie3.Location = new System.Drawing.Point(607, 3);
            this.gbFotografie3.Name = "gbFotografie3";
            this.gbFotografie3.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie3.TabIndex = 3;
            this.gbFotografie3.TabStop = false;
            this.gbFotografie3.Text = "Fotografie";
            // 
            // placeholder3
            // 
            this.placeholder3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder3.Location = new System.Drawing.Point(6, 13);
            this.placeholder3.Name = "placeholder3";
            this.placeholder3.Size = new System.Drawing.Size(282, 275);
            this.placeholder3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder3.TabIndex = 3;
            this.placeholder3.TabStop = false;
            this.placeholder3.Visible = false;
            // 
            // obrazek3
            // 
            this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek3.Location = new System.Drawing.Point(6, 13);
            this.obrazek3.Name = "obrazek3";
            this.obrazek3.Size = new System.Drawing.Size(282, 275);
            this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek3.TabIndex = 2;
            this.obrazek3.TabStop = false;
            // 
            // gbFotografie4
            // 
            this.gbFotografie4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie4.Controls.Add(this.placeholder4);
            this.gbFotografie4.Controls.Add(this.obrazek4);
            this.gbFotografie4.Location = new System.Drawing.Point(3, 303);
            this.gbFotografie4.Name = "gbFotografie4";
            this.gbFotografie4.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie4.TabIndex = 5;
            this.gbFotografie4.TabStop = false;
            this.gbFotografie4.Text = "Fotografie";
            // 
            // placeholder4
            // 
            this.placeholder4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder4.Location = new System.Drawing.Point(7, 13);
            this.placeholder4.Name = "placeholder4";
            this.placeholder4.Size = new System.Drawing.Size(282, 275);
            this.placeholder4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder4.TabIndex = 3;
            this.placeholder4.TabStop = false;
            this.placeholder4.Visible = false;
            // 
            // obrazek4
            // 
            this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek4.Location = new System.Drawing.Point(7, 13);
            this.obrazek4.Name = "obrazek4";
            this.obrazek4.Size = new System.Drawing.Size(282, 275);
            this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek4.TabIndex = 2;
            this.obrazek4.TabStop = false;
            // 
            // gbFotografie5
            // 
            this.gbFotografie5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie5.Controls.Add(this.placeholder5);
            this.gbFotografie5.Controls.Add(this.obrazek5);
            this.gbFotografie5.Location = new System.Drawing.Point(305, 303);
            this.gbFotografie5.Name = "gbFotografie5";
            this.gbFotografie5.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie5.TabIndex = 6;
            this.gbFotografie5.TabStop = false;
            this.gbFotografie5.Text = "Fotografie";
            // 
            // placeholder5
            // 
            this.placeholder5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder5.Location = new System.Drawing.Point(6, 13);
            this.placeholder5.Name = "placeholder5";
            this.placeholder5.Size = new System.Drawing.Size(282, 275);
            this.placeholder5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder5.TabIndex = 3;
            this.placeholder5.TabStop = false;
            this.placeholder5.Visible = false;
            // 
            // obrazek5
            // 
            this.obrazek5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek5.Location = new System.Drawing.Point(6, 13);
            this.obrazek5.Name = "obrazek5";
            this.obrazek5.Size = new System.Drawing.Size(282, 275);
            this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek5.TabIndex = 2;
            this.obrazek5.TabStop = false;
            // 
            // gbFotografie6
            // 
            this.gbFotografie6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbFotografie6.Controls.Add(this.placeholder6);
            this.gbFotografie6.Controls.Add(this.obrazek6);
            this.gbFotografie6.Location = new System.Drawing.Point(607, 303);
            this.gbFotografie6.Name = "gbFotografie6";
            this.gbFotografie6.Size = new System.Drawing.Size(296, 294);
            this.gbFotografie6.TabIndex = 7;
            this.gbFotografie6.TabStop = false;
            this.gbFotografie6.Text = "Fotografie";
            // 
            // placeholder6
            // 
            this.placeholder6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.placeholder6.Location = new System.Drawing.Point(6, 13);
            this.placeholder6.Name = "placeholder6";
            this.placeholder6.Size = new System.Drawing.Size(282, 275);
            this.placeholder6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.placeholder6.TabIndex = 3;
            this.placeholder6.TabStop = false;
            this.placeholder6.Visible = false;
            // 
            // obrazek6
            // 
            this.obrazek6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obrazek6.Location = new System.Drawing.Point(6, 13);
            this.obrazek6.Name = "obrazek6";
            this.obrazek6.Size = new System.Drawing.Size(282, 275);
            this.obrazek6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.obrazek6.TabIndex = 2;
            this.obrazek6.TabStop = false;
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
            this.rbFoto1.AutoSize = true;
            this.rbFoto1.Location = new System.Drawing.Point(276, 618);
            this.rbFoto1.Name = "rbFoto1";
            this.rbFoto1.Size = new System.Drawing.Size(52, 17);
            this.rbFoto1.TabIndex = 3;
            this.rbFoto1.TabStop = true;
            this.rbFoto1.Text = "Foto1";
            this.rbFoto1.UseVisualStyleBackColor = true;
            this.rbFoto1.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
            // 
            // rbFoto2
            // 
            this.rbFoto2.AutoSize = true;
            this.rbFoto2.Location = new System.Drawing.Point(336, 618);
            this.rbFoto2.Name = "rbFoto2";
            this.rbFoto2.Size = new System.Drawing.Size(52, 17);
            this.rbFoto2.TabIndex = 4;
            this.rbFoto2.TabStop = true;
            this.rbFoto2.Text = "Foto2";
            this.rbFoto2.UseVisualStyleBackColor = true;
            this.rbFoto2.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
            // 
            // rbFoto3
            // 
            this.rbFoto3.AutoSize = true;
            this.rbFoto3.Location = new System.Drawing.Point(397, 618);
            this.rbFoto3.Name = "rbFoto3";
            this.rbFoto3.Size = new System.Drawing.Size(52, 17);
            this.rbFoto3.TabIndex = 5;
            this.rbFoto3.TabStop = true;
            this.rbFoto3.Text = "Foto3";
            this.rbFoto3.UseVisualStyleBackColor = true;
            this.rbFoto3.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
            // 
            // rbFoto4
            // 
            this.rbFoto4.AutoSize = true;
            this.rbFoto4.Location = new System.Drawing.Point(457, 618);
            this.rbFoto4.Name = "rbFoto4";
            this.rbFoto4.Size = new System.Drawing.Size(52, 17);
            this.rbFoto4.TabIndex = 6;
            this.rbFoto4.TabStop = true;
            this.rbFoto4.Text = "Foto4";
            this.rbFoto4.UseVisualStyleBackColor = true;
            this.rbFoto4.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
            // 
            // rbFoto5
            // 
            this.rbFoto5.AutoSize = true;
            this.rbFoto5.Location = new System.Drawing.Point(517, 618);
            this.rbFoto5.Name = "rbFoto5";
            this.rbFoto5.Size = new System.Drawing.Size(52, 17);
            this.rbFoto5.TabIndex = 7;
            this.rbFoto5.TabStop = true;
            this.rbFoto5.Text = "Foto5";
            this.rbFoto5.UseVisualStyleBackColor = true;
            this.rbFoto5.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
            // 
            // Fotografie6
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
            this.Controls.Add(this.lblPolozkaXazYzZ);
            this.Controls.Add(this.butTisk);
            this.Controls.Add(this.butVpred);
            this.Controls.Add(this.butZpet);
            this.Controls.Add(this.butZavrit);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "Fotografie6";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fotografie";
            this.Load += new System.EventHandler(this.Fotografie6_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbFotografie2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
            this.gbFotografie1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
            this.gbFotografie3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
            this.gbFotografie4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
            this.gbFotografie5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
            this.gbFotografie6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.placeholder6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obrazek6)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
