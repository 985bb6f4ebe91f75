using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Zenrilin
{
    public partial class ItemPickerForm
    {
        private IContainer components;

        private ComboBox comboPolozka;

        private Label lblZavrit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ItemPickerForm));
            comboPolozka = new System.Windows.Forms.ComboBox();
            lblZavrit = new System.Windows.Forms.Label();
            SuspendLayout();
            comboPolozka.BackColor = System.Drawing.Color.LightCyan;
            comboPolozka.FormattingEnabled = true;
            comboPolozka.Location = new System.Drawing.Point(26, 35);
            comboPolozka.Name = "comboPolozka";
            comboPolozka.Size = new System.Drawing.Size(232, 21);
            comboPolozka.TabIndex = 14;
            comboPolozka.TextChanged += new System.EventHandler(comboPolozka_TextChanged);
            comboPolozka.KeyPress += new System.Windows.Forms.KeyPressEventHandler(comboPolozka_KeyPress);
            lblZavrit.AutoSize = true;
            lblZavrit.Location = new System.Drawing.Point(236, 7);
            lblZavrit.Name = "lblZavrit";
            lblZavrit.Size = new System.Drawing.Size(37, 13);
            lblZavrit.TabIndex = 15;
            lblZavrit.Text = "Zavřít";
            lblZavrit.Click += new System.EventHandler(lblZavrit_Click);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Aquamarine;
            base.ClientSize = new System.Drawing.Size(284, 91);
            base.Controls.Add(lblZavrit);
            base.Controls.Add(comboPolozka);
            base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            base.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            base.Name = "VybratPolozku";
            base.ShowIcon = true;
            base.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "VybratPolozku";
            base.Load += new System.EventHandler(ItemPickerForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
