using System;
using System.Windows.Forms;

namespace Zenrilin
{
    partial class RecommendationForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button butZavrit;
        private System.Windows.Forms.Label lblPocetZpracovanychCen;
        private System.Windows.Forms.Label lblPrumernaCena;
        private System.Windows.Forms.TextBox txtPocetZpracovanychCen;
        private System.Windows.Forms.TextBox txtPrumernaCena;
        private System.Windows.Forms.Label lblPocetVetsichCen;
        private System.Windows.Forms.TextBox txtPocetVetsichCen;
        private System.Windows.Forms.TextBox txtPocetMensichCen;
        private System.Windows.Forms.Label lblPocetMensichCen;
        private System.Windows.Forms.TextBox txtPorovnavanaCena;
        private System.Windows.Forms.Label lblPorovnavanaCena;
        private System.Windows.Forms.TextBox txtRozdilOdPrumeru;
        private System.Windows.Forms.Label lblRozdilOdPrumeru;
        private System.Windows.Forms.Label lblDoporuceno;
        private System.Windows.Forms.TextBox txtNejvyssiCena;
        private System.Windows.Forms.Label lblNejvyssiCena;
        private System.Windows.Forms.TextBox txtNejnizsiCena;
        private System.Windows.Forms.Label lblNejnizsiCena;
        private System.Windows.Forms.TextBox txtPocetObdobiNad;
        private System.Windows.Forms.Label lblPocetObdobiNad;
        private System.Windows.Forms.TextBox txtPocetObdobiPod;
        private System.Windows.Forms.Label lblPocetObdobiPod;

        #region Windows Form Designer generated code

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecommendationForm));
            this.txtPocetObdobiPod = new System.Windows.Forms.TextBox();
            this.lblPocetObdobiPod = new System.Windows.Forms.Label();
            this.txtPocetObdobiNad = new System.Windows.Forms.TextBox();
            this.lblPocetObdobiNad = new System.Windows.Forms.Label();
            this.txtNejnizsiCena = new System.Windows.Forms.TextBox();
            this.lblNejnizsiCena = new System.Windows.Forms.Label();
            this.txtNejvyssiCena = new System.Windows.Forms.TextBox();
            this.lblNejvyssiCena = new System.Windows.Forms.Label();
            this.lblDoporuceno = new System.Windows.Forms.Label();
            this.txtRozdilOdPrumeru = new System.Windows.Forms.TextBox();
            this.lblRozdilOdPrumeru = new System.Windows.Forms.Label();
            this.txtPorovnavanaCena = new System.Windows.Forms.TextBox();
            this.lblPorovnavanaCena = new System.Windows.Forms.Label();
            this.txtPocetMensichCen = new System.Windows.Forms.TextBox();
            this.lblPocetMensichCen = new System.Windows.Forms.Label();
            this.txtPocetVetsichCen = new System.Windows.Forms.TextBox();
            this.lblPocetVetsichCen = new System.Windows.Forms.Label();
            this.txtPrumernaCena = new System.Windows.Forms.TextBox();
            this.txtPocetZpracovanychCen = new System.Windows.Forms.TextBox();
            this.lblPrumernaCena = new System.Windows.Forms.Label();
            this.lblPocetZpracovanychCen = new System.Windows.Forms.Label();
            this.butZavrit = new System.Windows.Forms.Button();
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
            // txtPocetObdobiPod
            // 
            this.txtPocetObdobiPod.Location = new System.Drawing.Point(163, 119);
            this.txtPocetObdobiPod.Name = "txtPocetObdobiPod";
            this.txtPocetObdobiPod.ReadOnly = true;
            this.txtPocetObdobiPod.Size = new System.Drawing.Size(100, 20);
            this.txtPocetObdobiPod.TabIndex = 6;
            this.txtPocetObdobiPod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocetObdobiPod
            // 
            this.lblPocetObdobiPod.AutoSize = true;
            this.lblPocetObdobiPod.Location = new System.Drawing.Point(9, 123);
            this.lblPocetObdobiPod.Name = "lblPocetObdobiPod";
            this.lblPocetObdobiPod.Size = new System.Drawing.Size(93, 13);
            this.lblPocetObdobiPod.TabIndex = 32;
            this.lblPocetObdobiPod.Text = "Počet období pod";
            // 
            // txtPocetObdobiNad
            // 
            this.txtPocetObdobiNad.Location = new System.Drawing.Point(163, 92);
            this.txtPocetObdobiNad.Name = "txtPocetObdobiNad";
            this.txtPocetObdobiNad.ReadOnly = true;
            this.txtPocetObdobiNad.Size = new System.Drawing.Size(100, 20);
            this.txtPocetObdobiNad.TabIndex = 5;
            this.txtPocetObdobiNad.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocetObdobiNad
            // 
            this.lblPocetObdobiNad.AutoSize = true;
            this.lblPocetObdobiNad.Location = new System.Drawing.Point(9, 95);
            this.lblPocetObdobiNad.Name = "lblPocetObdobiNad";
            this.lblPocetObdobiNad.Size = new System.Drawing.Size(93, 13);
            this.lblPocetObdobiNad.TabIndex = 30;
            this.lblPocetObdobiNad.Text = "Počet období nad";
            // 
            // txtNejnizsiCena
            // 
            this.txtNejnizsiCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNejnizsiCena.Location = new System.Drawing.Point(392, 65);
            this.txtNejnizsiCena.Name = "txtNejnizsiCena";
            this.txtNejnizsiCena.ReadOnly = true;
            this.txtNejnizsiCena.Size = new System.Drawing.Size(100, 20);
            this.txtNejnizsiCena.TabIndex = 9;
            this.txtNejnizsiCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNejnizsiCena
            // 
            this.lblNejnizsiCena.AutoSize = true;
            this.lblNejnizsiCena.Location = new System.Drawing.Point(270, 68);
            this.lblNejnizsiCena.Name = "lblNejnizsiCena";
            this.lblNejnizsiCena.Size = new System.Drawing.Size(72, 13);
            this.lblNejnizsiCena.TabIndex = 28;
            this.lblNejnizsiCena.Text = "Nejnižší cena";
            // 
            // txtNejvyssiCena
            // 
            this.txtNejvyssiCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNejvyssiCena.Location = new System.Drawing.Point(392, 38);
            this.txtNejvyssiCena.Name = "txtNejvyssiCena";
            this.txtNejvyssiCena.ReadOnly = true;
            this.txtNejvyssiCena.Size = new System.Drawing.Size(100, 20);
            this.txtNejvyssiCena.TabIndex = 8;
            this.txtNejvyssiCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblNejvyssiCena
            // 
            this.lblNejvyssiCena.AutoSize = true;
            this.lblNejvyssiCena.Location = new System.Drawing.Point(270, 41);
            this.lblNejvyssiCena.Name = "lblNejvyssiCena";
            this.lblNejvyssiCena.Size = new System.Drawing.Size(75, 13);
            this.lblNejvyssiCena.TabIndex = 26;
            this.lblNejvyssiCena.Text = "Nejvyšší cena";
            // 
            // lblDoporuceno
            // 
            this.lblDoporuceno.AutoSize = true;
            this.lblDoporuceno.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblDoporuceno.ForeColor = System.Drawing.Color.Red;
            this.lblDoporuceno.Location = new System.Drawing.Point(9, 156);
            this.lblDoporuceno.Name = "lblDoporuceno";
            this.lblDoporuceno.Size = new System.Drawing.Size(83, 16);
            this.lblDoporuceno.TabIndex = 24;
            this.lblDoporuceno.Text = "Doporučeno";
            // 
            // txtRozdilOdPrumeru
            // 
            this.txtRozdilOdPrumeru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtRozdilOdPrumeru.Location = new System.Drawing.Point(392, 119);
            this.txtRozdilOdPrumeru.Name = "txtRozdilOdPrumeru";
            this.txtRozdilOdPrumeru.ReadOnly = true;
            this.txtRozdilOdPrumeru.Size = new System.Drawing.Size(100, 20);
            this.txtRozdilOdPrumeru.TabIndex = 11;
            this.txtRozdilOdPrumeru.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblRozdilOdPrumeru
            // 
            this.lblRozdilOdPrumeru.Location = new System.Drawing.Point(269, 116);
            this.lblRozdilOdPrumeru.Name = "lblRozdilOdPrumeru";
            this.lblRozdilOdPrumeru.Size = new System.Drawing.Size(113, 26);
            this.lblRozdilOdPrumeru.TabIndex = 22;
            this.lblRozdilOdPrumeru.Text = "Rozdíl od průměru";
            this.lblRozdilOdPrumeru.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPorovnavanaCena
            // 
            this.txtPorovnavanaCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPorovnavanaCena.Location = new System.Drawing.Point(392, 11);
            this.txtPorovnavanaCena.Name = "txtPorovnavanaCena";
            this.txtPorovnavanaCena.ReadOnly = true;
            this.txtPorovnavanaCena.Size = new System.Drawing.Size(100, 20);
            this.txtPorovnavanaCena.TabIndex = 7;
            this.txtPorovnavanaCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPorovnavanaCena
            // 
            this.lblPorovnavanaCena.AutoSize = true;
            this.lblPorovnavanaCena.Location = new System.Drawing.Point(270, 15);
            this.lblPorovnavanaCena.Name = "lblPorovnavanaCena";
            this.lblPorovnavanaCena.Size = new System.Drawing.Size(98, 13);
            this.lblPorovnavanaCena.TabIndex = 20;
            this.lblPorovnavanaCena.Text = "Porovnávaná cena";
            // 
            // txtPocetMensichCen
            // 
            this.txtPocetMensichCen.Location = new System.Drawing.Point(163, 65);
            this.txtPocetMensichCen.Name = "txtPocetMensichCen";
            this.txtPocetMensichCen.ReadOnly = true;
            this.txtPocetMensichCen.Size = new System.Drawing.Size(100, 20);
            this.txtPocetMensichCen.TabIndex = 4;
            this.txtPocetMensichCen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocetMensichCen
            // 
            this.lblPocetMensichCen.AutoSize = true;
            this.lblPocetMensichCen.Location = new System.Drawing.Point(9, 68);
            this.lblPocetMensichCen.Name = "lblPocetMensichCen";
            this.lblPocetMensichCen.Size = new System.Drawing.Size(100, 13);
            this.lblPocetMensichCen.TabIndex = 18;
            this.lblPocetMensichCen.Text = "Počet menších cen";
            // 
            // txtPocetVetsichCen
            // 
            this.txtPocetVetsichCen.Location = new System.Drawing.Point(163, 38);
            this.txtPocetVetsichCen.Name = "txtPocetVetsichCen";
            this.txtPocetVetsichCen.ReadOnly = true;
            this.txtPocetVetsichCen.Size = new System.Drawing.Size(100, 20);
            this.txtPocetVetsichCen.TabIndex = 3;
            this.txtPocetVetsichCen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPocetVetsichCen
            // 
            this.lblPocetVetsichCen.AutoSize = true;
            this.lblPocetVetsichCen.Location = new System.Drawing.Point(9, 41);
            this.lblPocetVetsichCen.Name = "lblPocetVetsichCen";
            this.lblPocetVetsichCen.Size = new System.Drawing.Size(95, 13);
            this.lblPocetVetsichCen.TabIndex = 16;
            this.lblPocetVetsichCen.Text = "Počet větších cen";
            // 
            // txtPrumernaCena
            // 
            this.txtPrumernaCena.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPrumernaCena.Location = new System.Drawing.Point(392, 92);
            this.txtPrumernaCena.Name = "txtPrumernaCena";
            this.txtPrumernaCena.ReadOnly = true;
            this.txtPrumernaCena.Size = new System.Drawing.Size(100, 20);
            this.txtPrumernaCena.TabIndex = 10;
            this.txtPrumernaCena.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtPocetZpracovanychCen
            // 
            this.txtPocetZpracovanychCen.Location = new System.Drawing.Point(163, 11);
            this.txtPocetZpracovanychCen.Name = "txtPocetZpracovanychCen";
            this.txtPocetZpracovanychCen.ReadOnly = true;
            this.txtPocetZpracovanychCen.Size = new System.Drawing.Size(100, 20);
            this.txtPocetZpracovanychCen.TabIndex = 2;
            this.txtPocetZpracovanychCen.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblPrumernaCena
            // 
            this.lblPrumernaCena.AutoSize = true;
            this.lblPrumernaCena.Location = new System.Drawing.Point(270, 95);
            this.lblPrumernaCena.Name = "lblPrumernaCena";
            this.lblPrumernaCena.Size = new System.Drawing.Size(79, 13);
            this.lblPrumernaCena.TabIndex = 13;
            this.lblPrumernaCena.Text = "Průměrná cena";
            // 
            // lblPocetZpracovanychCen
            // 
            this.lblPocetZpracovanychCen.AutoSize = true;
            this.lblPocetZpracovanychCen.Location = new System.Drawing.Point(9, 15);
            this.lblPocetZpracovanychCen.Name = "lblPocetZpracovanychCen";
            this.lblPocetZpracovanychCen.Size = new System.Drawing.Size(126, 13);
            this.lblPocetZpracovanychCen.TabIndex = 12;
            this.lblPocetZpracovanychCen.Text = "Počet zpracovaných cen";
            // 
            // butZavrit
            // 
            this.butZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
            this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.butZavrit.Location = new System.Drawing.Point(404, 150);
            this.butZavrit.Name = "butZavrit";
            this.butZavrit.Size = new System.Drawing.Size(90, 23);
            this.butZavrit.TabIndex = 1;
            this.butZavrit.Text = "Zavřít";
            this.butZavrit.UseVisualStyleBackColor = false;
            this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
            // 
            // RecommendationForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.MediumAquamarine;
            this.ClientSize = new System.Drawing.Size(505, 185);
            this.Controls.Add(this.txtPocetObdobiPod);
            this.Controls.Add(this.lblPocetObdobiPod);
            this.Controls.Add(this.txtPocetObdobiNad);
            this.Controls.Add(this.lblPocetObdobiNad);
            this.Controls.Add(this.txtNejnizsiCena);
            this.Controls.Add(this.lblNejnizsiCena);
            this.Controls.Add(this.txtNejvyssiCena);
            this.Controls.Add(this.lblNejvyssiCena);
            this.Controls.Add(this.lblDoporuceno);
            this.Controls.Add(this.txtRozdilOdPrumeru);
            this.Controls.Add(this.lblRozdilOdPrumeru);
            this.Controls.Add(this.txtPorovnavanaCena);
            this.Controls.Add(this.lblPorovnavanaCena);
            this.Controls.Add(this.txtPocetMensichCen);
            this.Controls.Add(this.lblPocetMensichCen);
            this.Controls.Add(this.txtPocetVetsichCen);
            this.Controls.Add(this.lblPocetVetsichCen);
            this.Controls.Add(this.txtPrumernaCena);
            this.Controls.Add(this.txtPocetZpracovanychCen);
            this.Controls.Add(this.lblPrumernaCena);
            this.Controls.Add(this.lblPocetZpracovanychCen);
            this.Controls.Add(this.butZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(505, 185);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(505, 185);
            this.Name = "Doporuceni";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Doporuceni";
            this.Load += new System.EventHandler(this.RecommendationForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
