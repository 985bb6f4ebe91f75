/*
 * Opens the advanced filter on a PrintSettings object, sets its radio buttons and combo boxes by
 * name, and checks what the form writes back into that same object.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

using static Zenrilin.Tests.TestFolder;

namespace Zenrilin.Tests
{
    /// <summary>The advanced filter: its choices go back to the main window's filter settings.</summary>
    public class AdvancedFilterTests
    {
        /// <summary>
        /// Show creates the controls so they can be looked up and clicked. The last argument picks
        /// the form's mode, which the two tests vary.
        /// </summary>
        private static AdvancedFilterForm Open(PrintSettings settings, int mode)
        {
            AdvancedFilterForm form = new AdvancedFilterForm(settings, new LocalizedTexts(), string.Empty, Color.Aquamarine, Color.MediumAquamarine, Color.LightCyan, mode);
            form.Show();
            return form;
        }

        [Fact]
        public void TheChosenOptionsGoBackToTheMainListsFilter()
        {
            PrintSettings settings = new PrintSettings { FlagOption01 = true };
            AdvancedFilterForm form = Open(settings, 1);
            Get<RadioButton>(form, "rbMinceAno").Checked = true;
            Get<ComboBox>(form, "comboNaSobotu").Text = "stan";
            Get<ComboBox>(form, "comboPrihlaska").Text = "dlouhá trať";
            Get<Button>(form, "butFiltr").PerformClick();
            Assert.Equal(DialogResult.OK, form.DialogResult);
            // With the option flag set and the yes button chosen, the filter button stores 2 here.
            // The two combo texts are stored as the strings "2" and "1".
            Assert.Equal(2, settings.NumericOption01);
            Assert.Equal("2", settings.TextOption05);
            Assert.Equal("1", settings.TextOption03);
        }

        [Fact]
        public void ClosingWithoutFilteringKeepsTheOldFilter()
        {
            PrintSettings settings = new PrintSettings { FlagOption01 = true, NumericOption01 = 1 };
            // In mode 0 with NumericOption01 at 1, the form opens with the no button checked and
            // the application combo disabled.
            AdvancedFilterForm form = Open(settings, 0);
            Assert.True(Get<RadioButton>(form, "rbMinceNe").Checked);
            Assert.False(Get<ComboBox>(form, "comboPrihlaska").Enabled);
            Get<RadioButton>(form, "rbMinceAno").Checked = true;
            Get<Button>(form, "butZavrit").PerformClick();
            // Choosing yes and then using the close button leaves the setting at its old value 1.
            Assert.Equal(1, settings.NumericOption01);
        }
    }
}
