/*
 * Tests NoteEditorDialog, which edits a card's note: Open puts the text into a new TextBox, passes
 * a return length and shows the editor. The first test checks that closing keeps the edited text
 * and saves it to Temp/Poznamka.txt. The second checks that cutting the note down to the return
 * length hides the editor.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Zenrilin.Tests
{
    public class NoteEditorTests
    {
        private static NoteEditorDialog Open(string folder, string text, int returnLength)
        {
            TextBox note = new TextBox { Text = text };
            NoteEditorDialog editor = new NoteEditorDialog(note, new LocalizedTexts(), Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, returnLength, 2000, folder, "Poznamka.txt", true);
            editor.Show();
            return editor;
        }

        [Fact]
        public void TheEditedNoteComesBackAndIsKeptInTemp()
        {
            string folder = TestFolder.Create();
            NoteEditorDialog editor = Open(folder, "Ražba z roku 1923", 0);
            Assert.Equal("Ražba z roku 1923", editor.txtNote.Text);
            editor.txtNote.Text = "Ražba z roku 1923, hrana vroubkovaná, patina";
            editor.Close();
            Assert.Equal("Ražba z roku 1923, hrana vroubkovaná, patina", editor.txtNote.Text);
            Assert.Equal("Ražba z roku 1923, hrana vroubkovaná, patina", File.ReadAllText(Path.Combine(folder, "Temp", "Poznamka.txt")));
        }

        [Fact]
        public void ANoteCutBackToTheCardsLengthReturnsToTheCard()
        {
            // A 20-character note with return length 10: at 15 characters the editor stays shown,
            // at exactly 10 it hides.
            NoteEditorDialog editor = Open(TestFolder.Create(), new string('x', 20), 10);
            editor.txtNote.Text = new string('x', 15);
            Assert.True(editor.Visible);
            editor.txtNote.Text = new string('x', 10);
            Assert.False(editor.Visible);
        }
    }
}
