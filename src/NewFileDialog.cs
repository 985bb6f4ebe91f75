/*
 * Asks for a new file name in a small borderless form with one text box. Pressing Enter, or
 * double-clicking the box or the form, copies the text into ChosenFileName and closes the form.
 * The Close label closes with DialogResult.Cancel and leaves ChosenFileName empty.
 */
namespace Zenrilin
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Drawing;

    public class NewFileDialog : CollectionForm
    {
        private IContainer components;
        private TextBox txtNovySoubor;
        private Label lblZavrit;
        /// <summary>
        /// Stays empty until the user accepts, and accepting an empty text box also leaves it
        /// empty.
        /// </summary>
        public string ChosenFileName;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewFileDialog));
            this.txtNovySoubor = new System.Windows.Forms.TextBox();
            this.lblZavrit = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txtNovySoubor
            // 
            this.txtNovySoubor.Location = new System.Drawing.Point(23, 35);
            this.txtNovySoubor.MaxLength = 80;
            this.txtNovySoubor.Multiline = true;
            this.txtNovySoubor.Name = "txtNovySoubor";
            this.txtNovySoubor.Size = new System.Drawing.Size(239, 20);
            this.txtNovySoubor.TabIndex = 1;
            this.txtNovySoubor.TextChanged += new System.EventHandler(this.txtNovySoubor_TextChanged);
            this.txtNovySoubor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNovySoubor_KeyPress);
            // 
            // lblZavrit
            // 
            this.lblZavrit.AutoSize = true;
            this.lblZavrit.Location = new System.Drawing.Point(236, 7);
            this.lblZavrit.Name = "lblZavrit";
            this.lblZavrit.Size = new System.Drawing.Size(37, 13);
            this.lblZavrit.TabIndex = 16;
            this.lblZavrit.Text = "Zavřít";
            this.lblZavrit.Click += new System.EventHandler(this.lblZavrit_Click);
            // 
            // NovySoubor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Aquamarine;
            this.ClientSize = new System.Drawing.Size(284, 91);
            this.Controls.Add(this.lblZavrit);
            this.Controls.Add(this.txtNovySoubor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NovySoubor";
            this.ShowIcon = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "NovySoubor";
            this.Load += new System.EventHandler(this.NovySoubor_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public NewFileDialog(Color backgroundColor, Color textBoxColor, LocalizedTexts texts)
        {
            this.ChosenFileName = string.Empty;
            this.BackgroundColor = backgroundColor;
            this.TextBoxColor = textBoxColor;
            this.Texts2 = new LocalizedTexts();
            this.Texts2 = texts;
            this.InitializeComponent();
            // The double-click handlers are wired here rather than in InitializeComponent, so they
            // can only be added after that call has created the text box.
            this.txtNovySoubor.DoubleClick += (s, ev) => this.AcceptFileName();
            this.DoubleClick += (s, ev) => this.AcceptFileName();
        }

        /// <summary>
        /// Sets no DialogResult, so acceptance shows only in ChosenFileName. The text is taken as
        /// it is, even when empty.
        /// </summary>
        private void AcceptFileName()
        {
            this.ChosenFileName = this.txtNovySoubor.Text;
            base.Close();
        }

        private void txtNovySoubor_TextChanged(object sender, EventArgs e)
        {
            this.RemoveSpecialChars(this.txtNovySoubor);
        }

        private void txtNovySoubor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress reports the Enter key as the character "\r".
            if (e.KeyChar.ToString() == "\r")
            {
                this.AcceptFileName();
            }
        }

        private void NovySoubor_Load(object sender, EventArgs e)
        {
            base.BackColor = this.BackgroundColor;
            this.txtNovySoubor.BackColor = this.TextBoxColor;
            this.lblZavrit.Text = this.Texts2.Close;
            this.AddContextMenu(this.txtNovySoubor, null, this.Texts2.NoOffer);
        }

        private void lblZavrit_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
            base.Close();
        }
    }
}
