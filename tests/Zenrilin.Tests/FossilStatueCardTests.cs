/*
 * Drives card dialogs through the TestFolder helpers: each test opens a form on a fresh folder for
 * a category, types into a named text box, clicks butUlozit and then splits the single line of
 * catalogue ABC on semicolons. The first test saves a card opened with number 0, finds it written
 * as number 1, and reopens number 1. The second starts from a prepared line and checks that saving
 * keeps the fields the form did not touch.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>Fossil and statue cards (the new FolderInsertDialog and RuleEditDialog).</summary>
    public class FossilStatueCardTests
    {
        [Theory]
        [InlineData(typeof(FolderInsertDialog), "ZKAMENELINA", "txtNazev")]
        [InlineData(typeof(RuleEditDialog), "SOSKA", "txtPoradi")]
        [InlineData(typeof(RuleEditDialog), "SOCHA", "txtPoradi")]
        [InlineData(typeof(RuleEditDialog), "FIGURKA", "txtPoradi")]
        public void ANewCardIsSavedAsALineOfItsCatalogueAndOpensAgain(Type formType, string category, string field)
        {
            string folder = TestFolder.Create();
            Form form = Open(formType, folder, 0, category);
            // The text holds a semicolon, the character that separates the saved fields, so
            // reading it back checks that it survives the line format.
            Type(form, field, "Zadáno; v testu");
            Click(form, "butUlozit");
            form.Close();
            string[] fields = Lines(folder, "ABC").Single().Split(';');
            Assert.Equal(new[] { category, "A", "B", "C", "1" }, fields.Take(5));
            form = Open(formType, folder, 1, category);
            Assert.Equal("Zadáno; v testu", Get<TextBox>(form, field).Text);
            form.Close();
        }

        [Fact]
        public void AFossilCardKeepsTheFieldsTheShellCardLeavesEmpty()
        {
            string folder = TestFolder.Create();
            File.WriteAllText(Path.Combine(folder, "Katalogy", "ABC.ptr"), "ZKAMENELINA;A;B;C;1;1;0;Amonit;;;;;;;;;;;;T1;;;;;;;;;Souvrství X;;;Určil Y;;Evidoval Z;;;;;;;;;;;;;;;;;;;;;;;\r\n");
            Form form = Open(typeof(FolderInsertDialog), folder, 1, "ZKAMENELINA");
            Assert.Equal("Zkamenělina", form.Text.Split(' ')[0]);
            Type(form, "txtNazev", "Amonit 2");
            Click(form, "butUlozit");
            form.Close();
            string[] fields = Lines(folder, "ABC").Single().Split(';');
            // Zero-based positions 7, 19, 28, 31 and 33 match the non-empty fields of the prepared
            // line; only the title at 7 was changed.
            Assert.Equal(new[] { "Amonit 2", "T1", "Souvrství X", "Určil Y", "Evidoval Z" }, new[] { fields[7], fields[19], fields[28], fields[31], fields[33] });
        }
    }
}
