/*
 * Shows a card's note in a larger, resizable multiline box and lets the user edit it until they
 * close the window or cut the text short enough. Either way, the closing handler writes the
 * current text to the Temp subfolder of the application folder. The constructor sets Texts2, the
 * colours and AppFolder before calling InitializeComponent, because that method reads Texts2 for
 * its captions and ends by applying the colour theme.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Zenrilin
{
    /// <summary>
    /// Větší okno pro úpravu dlouhé poznámky karty. Volající po ShowDialog() čte upravený text
    /// z txtNote. Zkrátí-li se text na returnLength znaků nebo méně (returnLength > 0),
    /// okno se zavře a psaní pokračuje v malém poli karty. Při zavření se text uloží do
    /// Temp\fileName. hideKeyboard skrývá v kontextové nabídce klávesnici (jako AddFullContextMenu).
    /// </summary>
    public class NoteEditorDialog : CollectionForm
    {
        public TextBox txtNote;
        private Button butZavrit;
        private readonly int returnLength;
        private readonly string fileName;

        public NoteEditorDialog(TextBox sourceBox, LocalizedTexts texts, Color buttonColor, Color backgroundColor, Color textBoxColor, int returnLength, int maxLength, string appFolder, string fileName, bool hideKeyboard)
        {
            Texts2 = texts;
            ButtonColor = buttonColor;
            BackgroundColor = backgroundColor;
            TextBoxColor = textBoxColor;
            AppFolder = appFolder;
            this.returnLength = returnLength;
            this.fileName = fileName;
            InitializeComponent();
            txtNote.MaxLength = maxLength;
            txtNote.Text = sourceBox.Text;
            // Puts the caret after the last character, so typing continues at the end of the
            // copied note.
            txtNote.Select(txtNote.TextLength, 0);
            AddFullContextMenu(txtNote, -1, texts, hideKeyboard);
            // The handler is attached only after the text has been copied in. A note that is
            // already returnLength characters or shorter therefore does not close the window as it
            // opens.
            txtNote.TextChanged += NoteTextChanged;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NoteEditorDialog));
            smallImageList = new ImageList();
            smallImageList.ImageStream = (ImageListStreamer)resources.GetObject("smallImageList.ImageStream");
            txtNote = new TextBox();
            butZavrit = new Button();
            SuspendLayout();
            txtNote.Multiline = true;
            txtNote.ScrollBars = ScrollBars.Vertical;
            txtNote.Location = new Point(8, 8);
            txtNote.Size = new Size(584, 320);
            txtNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            txtNote.Name = "txtNote";
            butZavrit.Location = new Point(492, 336);
            butZavrit.Size = new Size(100, 28);
            butZavrit.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            butZavrit.Name = "butZavrit";
            butZavrit.Text = Texts2.Close;
            butZavrit.Click += delegate { Close(); };
            ClientSize = new Size(600, 372);
            Controls.Add(txtNote);
            Controls.Add(butZavrit);
            Icon = (Icon)resources.GetObject("$this.Icon");
            StartPosition = FormStartPosition.CenterParent;
            Text = Texts2.Note;
            FormClosing += NoteEditorClosing;
            ResumeLayout(false);
            PerformLayout();
            ApplyColorTheme();
        }

        private void NoteTextChanged(object sender, EventArgs e)
        {
            // With returnLength 200, deleting down to 200 characters closes the window, while 201
            // keeps it open. A returnLength of 0 or less turns this off.
            if (returnLength > 0 && txtNote.TextLength <= returnLength)
            {
                Close();
            }
        }

        private void NoteEditorClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Any write error is caught and dropped, and the window closes anyway.
                File.WriteAllText(AppFolder + "\\Temp\\" + fileName, txtNote.Text, Encoding.UTF8);
            }
            catch
            {
            }
        }
    }
}
