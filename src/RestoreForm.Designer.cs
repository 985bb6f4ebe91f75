using System;
using System.Drawing;
using System.Windows.Forms;

using System.Diagnostics;
using System.Management;

namespace Zenrilin
{
	public partial class RestoreForm : CollectionForm
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		
		private System.Windows.Forms.Label lblProbihaObnoveni;
		private System.Windows.Forms.Label lblPozadovaneMisto;
		private System.Windows.Forms.Label lblDostupneMisto;
		private System.Windows.Forms.Button butObnovit;
		private System.Windows.Forms.Button butVybratCestu;
		private System.Windows.Forms.TextBox txtCesta;
		private System.Windows.Forms.Label lblCesta;
		private System.Windows.Forms.Button butZavrit;
		private System.Windows.Forms.CheckBox chkRestartovatProgramZenrilinLight;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RestoreForm));
			this.lblProbihaObnoveni = new System.Windows.Forms.Label();
			this.lblPozadovaneMisto = new System.Windows.Forms.Label();
			this.lblDostupneMisto = new System.Windows.Forms.Label();
			this.butObnovit = new System.Windows.Forms.Button();
			this.butVybratCestu = new System.Windows.Forms.Button();
			this.txtCesta = new System.Windows.Forms.TextBox();
			this.lblCesta = new System.Windows.Forms.Label();
			this.butZavrit = new System.Windows.Forms.Button();
			this.chkRestartovatProgramZenrilinLight = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			//
			//lblProbihaObnoveni
			//
			this.lblProbihaObnoveni.AutoSize = true;
			this.lblProbihaObnoveni.Location = new System.Drawing.Point(14, 80);
			this.lblProbihaObnoveni.Name = "lblProbihaObnoveni";
			this.lblProbihaObnoveni.Size = new System.Drawing.Size(94, 13);
			this.lblProbihaObnoveni.TabIndex = 30;
			this.lblProbihaObnoveni.Text = "Probíhá obnovení";
			//
			//lblPozadovaneMisto
			//
			this.lblPozadovaneMisto.AutoSize = true;
			this.lblPozadovaneMisto.Location = new System.Drawing.Point(13, 41);
			this.lblPozadovaneMisto.Name = "lblPozadovaneMisto";
			this.lblPozadovaneMisto.Size = new System.Drawing.Size(96, 13);
			this.lblPozadovaneMisto.TabIndex = 29;
			this.lblPozadovaneMisto.Text = "Požadované místo";
			//
			//lblDostupneMisto
			//
			this.lblDostupneMisto.AutoSize = true;
			this.lblDostupneMisto.Location = new System.Drawing.Point(13, 60);
			this.lblDostupneMisto.Name = "lblDostupneMisto";
			this.lblDostupneMisto.Size = new System.Drawing.Size(82, 13);
			this.lblDostupneMisto.TabIndex = 28;
			this.lblDostupneMisto.Text = "Dostupné místo";
			//
			//butObnovit
			//
			this.butObnovit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.butObnovit.BackColor = System.Drawing.Color.Aquamarine;
			this.butObnovit.Location = new System.Drawing.Point(17, 151);
			this.butObnovit.Name = "butObnovit";
			this.butObnovit.Size = new System.Drawing.Size(90, 23);
			this.butObnovit.TabIndex = 4;
			this.butObnovit.Text = "Obnovit";
			this.butObnovit.UseVisualStyleBackColor = false;
			this.butObnovit.Click += new System.EventHandler(this.butObnovit_Click);
			//
			//butVybratCestu
			//
			this.butVybratCestu.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.butVybratCestu.BackColor = System.Drawing.Color.Aquamarine;
			this.butVybratCestu.Location = new System.Drawing.Point(370, 11);
			this.butVybratCestu.Name = "butVybratCestu";
			this.butVybratCestu.Size = new System.Drawing.Size(90, 23);
			this.butVybratCestu.TabIndex = 2;
			this.butVybratCestu.Text = "Vybrat";
			this.butVybratCestu.UseVisualStyleBackColor = false;
			this.butVybratCestu.Click += new System.EventHandler(this.butVybratCestu_Click);
			//
			//txtCesta
			//
			this.txtCesta.Location = new System.Drawing.Point(61, 12);
			this.txtCesta.Name = "txtCesta";
			this.txtCesta.Size = new System.Drawing.Size(298, 20);
			this.txtCesta.TabIndex = 1;
			//
			//lblCesta
			//
			this.lblCesta.AutoSize = true;
			this.lblCesta.Location = new System.Drawing.Point(16, 14);
			this.lblCesta.Name = "lblCesta";
			this.lblCesta.Size = new System.Drawing.Size(34, 13);
			this.lblCesta.TabIndex = 26;
			this.lblCesta.Text = "Cesta";
			//
			//butZavrit
			//
			this.butZavrit.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.butZavrit.BackColor = System.Drawing.Color.Aquamarine;
			this.butZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.butZavrit.Location = new System.Drawing.Point(370, 151);
			this.butZavrit.Name = "butZavrit";
			this.butZavrit.Size = new System.Drawing.Size(90, 23);
			this.butZavrit.TabIndex = 5;
			this.butZavrit.Text = "Zavřít";
			this.butZavrit.UseVisualStyleBackColor = false;
			this.butZavrit.Click += new System.EventHandler(this.butZavrit_Click);
			//
			//chkRestartovatProgramZenrilinLight
			//
			this.chkRestartovatProgramZenrilinLight.AutoSize = true;
			this.chkRestartovatProgramZenrilinLight.Location = new System.Drawing.Point(238, 41);
			this.chkRestartovatProgramZenrilinLight.Name = "chkRestartovatProgramZenrilinLight";
			this.chkRestartovatProgramZenrilinLight.Size = new System.Drawing.Size(186, 17);
			this.chkRestartovatProgramZenrilinLight.TabIndex = 3;
			this.chkRestartovatProgramZenrilinLight.Text = "Restartovat program Zenrilin light";
			this.chkRestartovatProgramZenrilinLight.UseVisualStyleBackColor = true;
			//
			//Obnoveni
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.MediumAquamarine;
			this.ClientSize = new System.Drawing.Size(477, 185);
			this.Controls.Add(this.chkRestartovatProgramZenrilinLight);
			this.Controls.Add(this.lblProbihaObnoveni);
			this.Controls.Add(this.lblPozadovaneMisto);
			this.Controls.Add(this.lblDostupneMisto);
			this.Controls.Add(this.butObnovit);
			this.Controls.Add(this.butVybratCestu);
			this.Controls.Add(this.txtCesta);
			this.Controls.Add(this.lblCesta);
			this.Controls.Add(this.butZavrit);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(477, 185);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(477, 185);
			this.Name = "Obnoveni";
			this.ShowIcon = true;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Obnoveni";
			this.Load += new System.EventHandler(this.RestoreForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
