using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Zenrilin
{
	public partial class PhotoForm : Zenrilin.CollectionForm
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.Button butZavrit;
		private System.Windows.Forms.GroupBox gbFotografie10;
		private System.Windows.Forms.PictureBox placeholder10;
		private System.Windows.Forms.PictureBox obrazek10;
		private System.Windows.Forms.GroupBox gbFotografie4;
		private System.Windows.Forms.PictureBox placeholder4;
		private System.Windows.Forms.PictureBox obrazek4;
		private System.Windows.Forms.GroupBox gbFotografie8;
		private System.Windows.Forms.PictureBox placeholder8;
		private System.Windows.Forms.PictureBox obrazek8;
		private System.Windows.Forms.GroupBox gbFotografie12;
		private System.Windows.Forms.PictureBox placeholder12;
		private System.Windows.Forms.PictureBox obrazek12;
		private System.Windows.Forms.GroupBox gbFotografie2;
		private System.Windows.Forms.PictureBox placeholder2;
		private System.Windows.Forms.PictureBox obrazek2;
		private System.Windows.Forms.GroupBox gbFotografie1;
		private System.Windows.Forms.PictureBox placeholder1;
		private System.Windows.Forms.PictureBox obrazek1;
		private System.Windows.Forms.GroupBox gbFotografie3;
		private System.Windows.Forms.PictureBox placeholder3;
		private System.Windows.Forms.PictureBox obrazek3;
		private System.Windows.Forms.GroupBox gbFotografie5;
		private System.Windows.Forms.PictureBox placeholder5;
		private System.Windows.Forms.PictureBox obrazek5;
		private System.Windows.Forms.GroupBox gbFotografie6;
		private System.Windows.Forms.PictureBox placeholder6;
		private System.Windows.Forms.PictureBox obrazek6;
		private System.Windows.Forms.GroupBox gbFotografie7;
		private System.Windows.Forms.PictureBox placeholder7;
		private System.Windows.Forms.PictureBox obrazek7;
		private System.Windows.Forms.GroupBox gbFotografie9;
		private System.Windows.Forms.PictureBox placeholder9;
		private System.Windows.Forms.PictureBox obrazek9;
		private System.Windows.Forms.GroupBox gbFotografie11;
		private System.Windows.Forms.PictureBox placeholder11;
		private System.Windows.Forms.PictureBox obrazek11;
		private System.Windows.Forms.Button butZpet;
		private System.Windows.Forms.Button butVpred;
		private System.Windows.Forms.Button butTisk;
		private System.Windows.Forms.Label lblPolozkaXazYzZ;
		private System.Windows.Forms.CheckBox chkPopisky;
		private System.Windows.Forms.CheckBox chkNahled;
		private System.Windows.Forms.RadioButton rbFoto5;
		private System.Windows.Forms.RadioButton rbFoto4;
		private System.Windows.Forms.RadioButton rbFoto3;
		private System.Windows.Forms.RadioButton rbFoto2;
		private System.Windows.Forms.RadioButton rbFoto1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel8;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panel11;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Panel panel12;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PhotoForm));
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.gbFotografie9 = new System.Windows.Forms.GroupBox();
			this.panel9 = new System.Windows.Forms.Panel();
			this.placeholder9 = new System.Windows.Forms.PictureBox();
			this.obrazek9 = new System.Windows.Forms.PictureBox();
			this.gbFotografie11 = new System.Windows.Forms.GroupBox();
			this.panel11 = new System.Windows.Forms.Panel();
			this.placeholder11 = new System.Windows.Forms.PictureBox();
			this.obrazek11 = new System.Windows.Forms.PictureBox();
			this.gbFotografie10 = new System.Windows.Forms.GroupBox();
			this.panel10 = new System.Windows.Forms.Panel();
			this.placeholder10 = new System.Windows.Forms.PictureBox();
			this.obrazek10 = new System.Windows.Forms.PictureBox();
			this.gbFotografie12 = new System.Windows.Forms.GroupBox();
			this.panel12 = new System.Windows.Forms.Panel();
			this.placeholder12 = new System.Windows.Forms.PictureBox();
			this.obrazek12 = new System.Windows.Forms.PictureBox();
			this.gbFotografie2 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.placeholder2 = new System.Windows.Forms.PictureBox();
			this.obrazek2 = new System.Windows.Forms.PictureBox();
			this.gbFotografie1 = new System.Windows.Forms.GroupBox();
			this.panel1 = new System.Windows.Forms.Panel();
			this.placeholder1 = new System.Windows.Forms.PictureBox();
			this.obrazek1 = new System.Windows.Forms.PictureBox();
			this.gbFotografie3 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.placeholder3 = new System.Windows.Forms.PictureBox();
			this.obrazek3 = new System.Windows.Forms.PictureBox();
			this.gbFotografie5 = new System.Windows.Forms.GroupBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.placeholder5 = new System.Windows.Forms.PictureBox();
			this.obrazek5 = new System.Windows.Forms.PictureBox();
			this.gbFotografie6 = new System.Windows.Forms.GroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.placeholder6 = new System.Windows.Forms.PictureBox();
			this.obrazek6 = new System.Windows.Forms.PictureBox();
			this.gbFotografie7 = new System.Windows.Forms.GroupBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.placeholder7 = new System.Windows.Forms.PictureBox();
			this.obrazek7 = new System.Windows.Forms.PictureBox();
			this.gbFotografie8 = new System.Windows.Forms.GroupBox();
			this.panel8 = new System.Windows.Forms.Panel();
			this.placeholder8 = new System.Windows.Forms.PictureBox();
			this.obrazek8 = new System.Windows.Forms.PictureBox();
			this.gbFotografie4 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.placeholder4 = new System.Windows.Forms.PictureBox();
			this.obrazek4 = new System.Windows.Forms.PictureBox();
			this.butZavrit = new System.Windows.Forms.Button();
			this.butZpet = new System.Windows.Forms.Button();
			this.butVpred = new System.Windows.Forms.Button();
			this.butTisk = new System.Windows.Forms.Button();
			this.lblPolozkaXazYzZ = new System.Windows.Forms.Label();
			this.chkPopisky = new System.Windows.Forms.CheckBox();
			this.chkNahled = new System.Windows.Forms.CheckBox();
			this.rbFoto5 = new System.Windows.Forms.RadioButton();
			this.rbFoto4 = new System.Windows.Forms.RadioButton();
			this.rbFoto3 = new System.Windows.Forms.RadioButton();
			this.rbFoto2 = new System.Windows.Forms.RadioButton();
			this.rbFoto1 = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel1.SuspendLayout();
			this.gbFotografie9.SuspendLayout();
			this.panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek9)).BeginInit();
			this.gbFotografie11.SuspendLayout();
			this.panel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek11)).BeginInit();
			this.gbFotografie10.SuspendLayout();
			this.panel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek10)).BeginInit();
			this.gbFotografie12.SuspendLayout();
			this.panel12.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek12)).BeginInit();
			this.gbFotografie2.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).BeginInit();
			this.gbFotografie1.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).BeginInit();
			this.gbFotografie3.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).BeginInit();
			this.gbFotografie5.SuspendLayout();
			this.panel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek5)).BeginInit();
			this.gbFotografie6.SuspendLayout();
			this.panel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek6)).BeginInit();
			this.gbFotografie7.SuspendLayout();
			this.panel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek7)).BeginInit();
			this.gbFotografie8.SuspendLayout();
			this.panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek8)).BeginInit();
			this.gbFotografie4.SuspendLayout();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.placeholder4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).BeginInit();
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
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie9, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie11, 2, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie10, 1, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie12, 3, 2);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie5, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie6, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie7, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie8, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.gbFotografie4, 3, 0);
			this.tableLayoutPanel1.Location = new System.Drawing.Point(7, 7);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 3;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(906, 600);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// gbFotografie9
			// 
			this.gbFotografie9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie9.Controls.Add(this.panel9);
			this.gbFotografie9.Location = new System.Drawing.Point(3, 403);
			this.gbFotografie9.Name = "gbFotografie9";
			this.gbFotografie9.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie9.TabIndex = 9;
			this.gbFotografie9.TabStop = false;
			this.gbFotografie9.Text = "Fotografie";
			// 
			// panel9
			// 
			this.panel9.AllowDrop = true;
			this.panel9.Controls.Add(this.placeholder9);
			this.panel9.Controls.Add(this.obrazek9);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(3, 16);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(214, 175);
			this.panel9.TabIndex = 4;
			// 
			// placeholder9
			// 
			this.placeholder9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder9.Location = new System.Drawing.Point(3, 0);
			this.placeholder9.Name = "placeholder9";
			this.placeholder9.Size = new System.Drawing.Size(208, 173);
			this.placeholder9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder9.TabIndex = 3;
			this.placeholder9.TabStop = false;
			this.placeholder9.Visible = false;
			// 
			// obrazek9
			// 
			this.obrazek9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek9.Location = new System.Drawing.Point(3, 0);
			this.obrazek9.Name = "obrazek9";
			this.obrazek9.Size = new System.Drawing.Size(208, 173);
			this.obrazek9.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek9.TabIndex = 2;
			this.obrazek9.TabStop = false;
			// 
			// gbFotografie11
			// 
			this.gbFotografie11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie11.Controls.Add(this.panel11);
			this.gbFotografie11.Location = new System.Drawing.Point(455, 403);
			this.gbFotografie11.Name = "gbFotografie11";
			this.gbFotografie11.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie11.TabIndex = 11;
			this.gbFotografie11.TabStop = false;
			this.gbFotografie11.Text = "Fotografie";
			// 
			// panel11
			// 
			this.panel11.AllowDrop = true;
			this.panel11.Controls.Add(this.placeholder11);
			this.panel11.Controls.Add(this.obrazek11);
			this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel11.Location = new System.Drawing.Point(3, 16);
			this.panel11.Name = "panel11";
			this.panel11.Size = new System.Drawing.Size(214, 175);
			this.panel11.TabIndex = 4;
			// 
			// placeholder11
			// 
			this.placeholder11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder11.Location = new System.Drawing.Point(3, 0);
			this.placeholder11.Name = "placeholder11";
			this.placeholder11.Size = new System.Drawing.Size(208, 173);
			this.placeholder11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder11.TabIndex = 3;
			this.placeholder11.TabStop = false;
			this.placeholder11.Visible = false;
			// 
			// obrazek11
			// 
			this.obrazek11.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek11.Location = new System.Drawing.Point(3, 0);
			this.obrazek11.Name = "obrazek11";
			this.obrazek11.Size = new System.Drawing.Size(208, 173);
			this.obrazek11.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek11.TabIndex = 2;
			this.obrazek11.TabStop = false;
			// 
			// gbFotografie10
			// 
			this.gbFotografie10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie10.Controls.Add(this.panel10);
			this.gbFotografie10.Location = new System.Drawing.Point(229, 403);
			this.gbFotografie10.Name = "gbFotografie10";
			this.gbFotografie10.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie10.TabIndex = 10;
			this.gbFotografie10.TabStop = false;
			this.gbFotografie10.Text = "Fotografie";
			// 
			// panel10
			// 
			this.panel10.AllowDrop = true;
			this.panel10.Controls.Add(this.placeholder10);
			this.panel10.Controls.Add(this.obrazek10);
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Location = new System.Drawing.Point(3, 16);
			this.panel10.Name = "panel10";
			this.panel10.Size = new System.Drawing.Size(214, 175);
			this.panel10.TabIndex = 4;
			// 
			// placeholder10
			// 
			this.placeholder10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder10.Location = new System.Drawing.Point(3, 0);
			this.placeholder10.Name = "placeholder10";
			this.placeholder10.Size = new System.Drawing.Size(208, 173);
			this.placeholder10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder10.TabIndex = 3;
			this.placeholder10.TabStop = false;
			this.placeholder10.Visible = false;
			// 
			// obrazek10
			// 
			this.obrazek10.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek10.Location = new System.Drawing.Point(3, 0);
			this.obrazek10.Name = "obrazek10";
			this.obrazek10.Size = new System.Drawing.Size(208, 173);
			this.obrazek10.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek10.TabIndex = 2;
			this.obrazek10.TabStop = false;
			// 
			// gbFotografie12
			// 
			this.gbFotografie12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie12.Controls.Add(this.panel12);
			this.gbFotografie12.Location = new System.Drawing.Point(681, 403);
			this.gbFotografie12.Name = "gbFotografie12";
			this.gbFotografie12.Size = new System.Drawing.Size(222, 194);
			this.gbFotografie12.TabIndex = 12;
			this.gbFotografie12.TabStop = false;
			this.gbFotografie12.Text = "Fotografie";
			// 
			// panel12
			// 
			this.panel12.AllowDrop = true;
			this.panel12.Controls.Add(this.placeholder12);
			this.panel12.Controls.Add(this.obrazek12);
			this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel12.Location = new System.Drawing.Point(3, 16);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(216, 175);
			this.panel12.TabIndex = 4;
			// 
			// placeholder12
			// 
			this.placeholder12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder12.Location = new System.Drawing.Point(3, 0);
			this.placeholder12.Name = "placeholder12";
			this.placeholder12.Size = new System.Drawing.Size(210, 173);
			this.placeholder12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder12.TabIndex = 3;
			this.placeholder12.TabStop = false;
			this.placeholder12.Visible = false;
			// 
			// obrazek12
			// 
			this.obrazek12.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek12.Location = new System.Drawing.Point(3, 0);
			this.obrazek12.Name = "obrazek12";
			this.obrazek12.Size = new System.Drawing.Size(210, 173);
			this.obrazek12.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek12.TabIndex = 2;
			this.obrazek12.TabStop = false;
			// 
			// gbFotografie2
			// 
			this.gbFotografie2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie2.Controls.Add(this.panel2);
			this.gbFotografie2.Location = new System.Drawing.Point(229, 3);
			this.gbFotografie2.Name = "gbFotografie2";
			this.gbFotografie2.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie2.TabIndex = 2;
			this.gbFotografie2.TabStop = false;
			this.gbFotografie2.Text = "Fotografie";
			// 
			// panel2
			// 
			this.panel2.AllowDrop = true;
			this.panel2.Controls.Add(this.placeholder2);
			this.panel2.Controls.Add(this.obrazek2);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Location = new System.Drawing.Point(3, 16);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(214, 175);
			this.panel2.TabIndex = 4;
			// 
			// placeholder2
			// 
			this.placeholder2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder2.Location = new System.Drawing.Point(3, 1);
			this.placeholder2.Name = "placeholder2";
			this.placeholder2.Size = new System.Drawing.Size(208, 172);
			this.placeholder2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder2.TabIndex = 3;
			this.placeholder2.TabStop = false;
			this.placeholder2.Visible = false;
			// 
			// obrazek2
			// 
			this.obrazek2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek2.Location = new System.Drawing.Point(3, 1);
			this.obrazek2.Name = "obrazek2";
			this.obrazek2.Size = new System.Drawing.Size(208, 172);
			this.obrazek2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek2.TabIndex = 2;
			this.obrazek2.TabStop = false;
			// 
			// gbFotografie1
			// 
			this.gbFotografie1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie1.Controls.Add(this.panel1);
			this.gbFotografie1.Location = new System.Drawing.Point(3, 3);
			this.gbFotografie1.Name = "gbFotografie1";
			this.gbFotografie1.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie1.TabIndex = 1;
			this.gbFotografie1.TabStop = false;
			this.gbFotografie1.Text = "Fotografie";
			// 
			// panel1
			// 
			this.panel1.AllowDrop = true;
			this.panel1.Controls.Add(this.placeholder1);
			this.panel1.Controls.Add(this.obrazek1);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(3, 16);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(214, 175);
			this.panel1.TabIndex = 4;
			// 
			// placeholder1
			// 
			this.placeholder1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder1.Location = new System.Drawing.Point(3, 1);
			this.placeholder1.Name = "placeholder1";
			this.placeholder1.Size = new System.Drawing.Size(208, 172);
			this.placeholder1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder1.TabIndex = 3;
			this.placeholder1.TabStop = false;
			this.placeholder1.Visible = false;
			// 
			// obrazek1
			// 
			this.obrazek1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek1.Location = new System.Drawing.Point(3, 1);
			this.obrazek1.Name = "obrazek1";
			this.obrazek1.Size = new System.Drawing.Size(208, 172);
			this.obrazek1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek1.TabIndex = 2;
			this.obrazek1.TabStop = false;
			// 
			// gbFotografie3
			// 
			this.gbFotografie3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie3.Controls.Add(this.panel3);
			this.gbFotografie3.Location = new System.Drawing.Point(455, 3);
			this.gbFotografie3.Name = "gbFotografie3";
			this.gbFotografie3.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie3.TabIndex = 3;
			this.gbFotografie3.TabStop = false;
			this.gbFotografie3.Text = "Fotografie";
			// 
			// panel3
			// 
			this.panel3.AllowDrop = true;
			this.panel3.Controls.Add(this.placeholder3);
			this.panel3.Controls.Add(this.obrazek3);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(3, 16);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(214, 175);
			this.panel3.TabIndex = 4;
			// 
			// placeholder3
			// 
			this.placeholder3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder3.Location = new System.Drawing.Point(3, 1);
			this.placeholder3.Name = "placeholder3";
			this.placeholder3.Size = new System.Drawing.Size(208, 172);
			this.placeholder3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder3.TabIndex = 3;
			this.placeholder3.TabStop = false;
			this.placeholder3.Visible = false;
			// 
			// obrazek3
			// 
			this.obrazek3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek3.Location = new System.Drawing.Point(3, 1);
			this.obrazek3.Name = "obrazek3";
			this.obrazek3.Size = new System.Drawing.Size(208, 172);
			this.obrazek3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek3.TabIndex = 2;
			this.obrazek3.TabStop = false;
			// 
			// gbFotografie5
			// 
			this.gbFotografie5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie5.Controls.Add(this.panel5);
			this.gbFotografie5.Location = new System.Drawing.Point(3, 203);
			this.gbFotografie5.Name = "gbFotografie5";
			this.gbFotografie5.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie5.TabIndex = 5;
			this.gbFotografie5.TabStop = false;
			this.gbFotografie5.Text = "Fotografie";
			// 
			// panel5
			// 
			this.panel5.AllowDrop = true;
			this.panel5.Controls.Add(this.placeholder5);
			this.panel5.Controls.Add(this.obrazek5);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Location = new System.Drawing.Point(3, 16);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(214, 175);
			this.panel5.TabIndex = 4;
			// 
			// placeholder5
			// 
			this.placeholder5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder5.Location = new System.Drawing.Point(3, 0);
			this.placeholder5.Name = "placeholder5";
			this.placeholder5.Size = new System.Drawing.Size(208, 173);
			this.placeholder5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder5.TabIndex = 3;
			this.placeholder5.TabStop = false;
			this.placeholder5.Visible = false;
			// 
			// obrazek5
			// 
			this.obrazek5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek5.Location = new System.Drawing.Point(3, 0);
			this.obrazek5.Name = "obrazek5";
			this.obrazek5.Size = new System.Drawing.Size(208, 173);
			this.obrazek5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek5.TabIndex = 2;
			this.obrazek5.TabStop = false;
			// 
			// gbFotografie6
			// 
			this.gbFotografie6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie6.Controls.Add(this.panel6);
			this.gbFotografie6.Location = new System.Drawing.Point(229, 203);
			this.gbFotografie6.Name = "gbFotografie6";
			this.gbFotografie6.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie6.TabIndex = 6;
			this.gbFotografie6.TabStop = false;
			this.gbFotografie6.Text = "Fotografie";
			// 
			// panel6
			// 
			this.panel6.AllowDrop = true;
			this.panel6.Controls.Add(this.placeholder6);
			this.panel6.Controls.Add(this.obrazek6);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(3, 16);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(214, 175);
			this.panel6.TabIndex = 4;
			// 
			// placeholder6
			// 
			this.placeholder6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder6.Location = new System.Drawing.Point(3, 0);
			this.placeholder6.Name = "placeholder6";
			this.placeholder6.Size = new System.Drawing.Size(208, 173);
			this.placeholder6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder6.TabIndex = 3;
			this.placeholder6.TabStop = false;
			this.placeholder6.Visible = false;
			// 
			// obrazek6
			// 
			this.obrazek6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek6.Location = new System.Drawing.Point(3, 0);
			this.obrazek6.Name = "obrazek6";
			this.obrazek6.Size = new System.Drawing.Size(208, 173);
			this.obrazek6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek6.TabIndex = 2;
			this.obrazek6.TabStop = false;
			// 
			// gbFotografie7
			// 
			this.gbFotografie7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie7.Controls.Add(this.panel7);
			this.gbFotografie7.Location = new System.Drawing.Point(455, 203);
			this.gbFotografie7.Name = "gbFotografie7";
			this.gbFotografie7.Size = new System.Drawing.Size(220, 194);
			this.gbFotografie7.TabIndex = 7;
			this.gbFotografie7.TabStop = false;
			this.gbFotografie7.Text = "Fotografie";
			// 
			// panel7
			// 
			this.panel7.AllowDrop = true;
			this.panel7.Controls.Add(this.placeholder7);
			this.panel7.Controls.Add(this.obrazek7);
			this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel7.Location = new System.Drawing.Point(3, 16);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(214, 175);
			this.panel7.TabIndex = 4;
			// 
			// placeholder7
			// 
			this.placeholder7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder7.Location = new System.Drawing.Point(3, 0);
			this.placeholder7.Name = "placeholder7";
			this.placeholder7.Size = new System.Drawing.Size(208, 173);
			this.placeholder7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder7.TabIndex = 3;
			this.placeholder7.TabStop = false;
			this.placeholder7.Visible = false;
			// 
			// obrazek7
			// 
			this.obrazek7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek7.Location = new System.Drawing.Point(3, 0);
			this.obrazek7.Name = "obrazek7";
			this.obrazek7.Size = new System.Drawing.Size(208, 173);
			this.obrazek7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek7.TabIndex = 2;
			this.obrazek7.TabStop = false;
			// 
			// gbFotografie8
			// 
			this.gbFotografie8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie8.Controls.Add(this.panel8);
			this.gbFotografie8.Location = new System.Drawing.Point(681, 203);
			this.gbFotografie8.Name = "gbFotografie8";
			this.gbFotografie8.Size = new System.Drawing.Size(222, 194);
			this.gbFotografie8.TabIndex = 8;
			this.gbFotografie8.TabStop = false;
			this.gbFotografie8.Text = "Fotografie";
			// 
			// panel8
			// 
			this.panel8.AllowDrop = true;
			this.panel8.Controls.Add(this.placeholder8);
			this.panel8.Controls.Add(this.obrazek8);
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Location = new System.Drawing.Point(3, 16);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(216, 175);
			this.panel8.TabIndex = 4;
			// 
			// placeholder8
			// 
			this.placeholder8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder8.Location = new System.Drawing.Point(3, 0);
			this.placeholder8.Name = "placeholder8";
			this.placeholder8.Size = new System.Drawing.Size(210, 173);
			this.placeholder8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder8.TabIndex = 3;
			this.placeholder8.TabStop = false;
			this.placeholder8.Visible = false;
			// 
			// obrazek8
			// 
			this.obrazek8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek8.Location = new System.Drawing.Point(3, 0);
			this.obrazek8.Name = "obrazek8";
			this.obrazek8.Size = new System.Drawing.Size(210, 173);
			this.obrazek8.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek8.TabIndex = 2;
			this.obrazek8.TabStop = false;
			// 
			// gbFotografie4
			// 
			this.gbFotografie4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.gbFotografie4.Controls.Add(this.panel4);
			this.gbFotografie4.Location = new System.Drawing.Point(681, 3);
			this.gbFotografie4.Name = "gbFotografie4";
			this.gbFotografie4.Size = new System.Drawing.Size(222, 194);
			this.gbFotografie4.TabIndex = 4;
			this.gbFotografie4.TabStop = false;
			this.gbFotografie4.Text = "Fotografie";
			// 
			// panel4
			// 
			this.panel4.AllowDrop = true;
			this.panel4.Controls.Add(this.placeholder4);
			this.panel4.Controls.Add(this.obrazek4);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel4.Location = new System.Drawing.Point(3, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(216, 175);
			this.panel4.TabIndex = 4;
			// 
			// placeholder4
			// 
			this.placeholder4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.placeholder4.Location = new System.Drawing.Point(3, 1);
			this.placeholder4.Name = "placeholder4";
			this.placeholder4.Size = new System.Drawing.Size(210, 172);
			this.placeholder4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.placeholder4.TabIndex = 3;
			this.placeholder4.TabStop = false;
			this.placeholder4.Visible = false;
			// 
			// obrazek4
			// 
			this.obrazek4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.obrazek4.Location = new System.Drawing.Point(3, 1);
			this.obrazek4.Name = "obrazek4";
			this.obrazek4.Size = new System.Drawing.Size(210, 172);
			this.obrazek4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.obrazek4.TabIndex = 2;
			this.obrazek4.TabStop = false;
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
			// lblPolozkaXazYzZ
			// 
			this.lblPolozkaXazYzZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblPolozkaXazYzZ.AutoSize = true;
			this.lblPolozkaXazYzZ.Location = new System.Drawing.Point(73, 620);
			this.lblPolozkaXazYzZ.Name = "lblPolozkaXazYzZ";
			this.lblPolozkaXazYzZ.Size = new System.Drawing.Size(45, 13);
			this.lblPolozkaXazYzZ.TabIndex = 5;
			this.lblPolozkaXazYzZ.Text = "Položka";
			this.lblPolozkaXazYzZ.Visible = false;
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
			this.chkPopisky.Visible = false;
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
			this.chkNahled.Visible = false;
			// 
			// rbFoto5
			// 
			this.rbFoto5.AutoSize = true;
			this.rbFoto5.Location = new System.Drawing.Point(517, 617);
			this.rbFoto5.Name = "rbFoto5";
			this.rbFoto5.Size = new System.Drawing.Size(52, 17);
			this.rbFoto5.TabIndex = 7;
			this.rbFoto5.TabStop = true;
			this.rbFoto5.Text = "Foto5";
			this.rbFoto5.UseVisualStyleBackColor = true;
			this.rbFoto5.Visible = false;
			this.rbFoto5.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
			// 
			// rbFoto4
			// 
			this.rbFoto4.AutoSize = true;
			this.rbFoto4.Location = new System.Drawing.Point(457, 617);
			this.rbFoto4.Name = "rbFoto4";
			this.rbFoto4.Size = new System.Drawing.Size(52, 17);
			this.rbFoto4.TabIndex = 6;
			this.rbFoto4.TabStop = true;
			this.rbFoto4.Text = "Foto4";
			this.rbFoto4.UseVisualStyleBackColor = true;
			this.rbFoto4.Visible = false;
			this.rbFoto4.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
			// 
			// rbFoto3
			// 
			this.rbFoto3.AutoSize = true;
			this.rbFoto3.Location = new System.Drawing.Point(397, 617);
			this.rbFoto3.Name = "rbFoto3";
			this.rbFoto3.Size = new System.Drawing.Size(52, 17);
			this.rbFoto3.TabIndex = 5;
			this.rbFoto3.TabStop = true;
			this.rbFoto3.Text = "Foto3";
			this.rbFoto3.UseVisualStyleBackColor = true;
			this.rbFoto3.Visible = false;
			this.rbFoto3.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
			// 
			// rbFoto2
			// 
			this.rbFoto2.AutoSize = true;
			this.rbFoto2.Location = new System.Drawing.Point(336, 617);
			this.rbFoto2.Name = "rbFoto2";
			this.rbFoto2.Size = new System.Drawing.Size(52, 17);
			this.rbFoto2.TabIndex = 4;
			this.rbFoto2.TabStop = true;
			this.rbFoto2.Text = "Foto2";
			this.rbFoto2.UseVisualStyleBackColor = true;
			this.rbFoto2.Visible = false;
			this.rbFoto2.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
			// 
			// rbFoto1
			// 
			this.rbFoto1.AutoSize = true;
			this.rbFoto1.Location = new System.Drawing.Point(276, 617);
			this.rbFoto1.Name = "rbFoto1";
			this.rbFoto1.Size = new System.Drawing.Size(52, 17);
			this.rbFoto1.TabIndex = 3;
			this.rbFoto1.TabStop = true;
			this.rbFoto1.Text = "Foto1";
			this.rbFoto1.UseVisualStyleBackColor = true;
			this.rbFoto1.Visible = false;
			this.rbFoto1.CheckedChanged += new System.EventHandler(this.rbFoto_CheckedChanged);
			// 
			// PhotoForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(920, 645);
			this.Controls.Add(this.rbFoto3);
			this.Controls.Add(this.rbFoto5);
			this.Controls.Add(this.rbFoto2);
			this.Controls.Add(this.chkPopisky);
			this.Controls.Add(this.chkNahled);
			this.Controls.Add(this.lblPolozkaXazYzZ);
			this.Controls.Add(this.butTisk);
			this.Controls.Add(this.butVpred);
			this.Controls.Add(this.butZpet);
			this.Controls.Add(this.butZavrit);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.rbFoto1);
			this.Controls.Add(this.rbFoto4);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "Fotografie12";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fotografie";
			this.Load += new System.EventHandler(this.PhotoForm_Load);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.gbFotografie9.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek9)).EndInit();
			this.gbFotografie11.ResumeLayout(false);
			this.panel11.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek11)).EndInit();
			this.gbFotografie10.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek10)).EndInit();
			this.gbFotografie12.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek12)).EndInit();
			this.gbFotografie2.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek2)).EndInit();
			this.gbFotografie1.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek1)).EndInit();
			this.gbFotografie3.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek3)).EndInit();
			this.gbFotografie5.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek5)).EndInit();
			this.gbFotografie6.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek6)).EndInit();
			this.gbFotografie7.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek7)).EndInit();
			this.gbFotografie8.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek8)).EndInit();
			this.gbFotografie4.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.placeholder4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.obrazek4)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
