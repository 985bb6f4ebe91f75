using Xunit;

namespace Zenrilin.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EachLanguageTableReachesTheMemberTheFormsRead()
        {
            LabelProvider labels = new LabelProvider();
            // Close is the "Zavřít" caption of KeyboardForm and the other dialogs.
            Assert.Equal("Zavřít", labels.GetTexts().Close);
            Assert.Equal("Zavřít", labels.Create().Close);
            Assert.Equal("Close", labels.CreateLabels3().Close);
            Assert.Equal("Schließen", labels.CreateStringTable().Close);
            Assert.Equal("Zatvoriť", labels.CreateLabels().Close);
            Assert.Equal("Anuluj", labels.CreateLabels4().Close);
            Assert.Equal("chiudere", labels.CreateLabels2().Close);
            // The Italian table leaves most texts unset: those stay Czech.
            Assert.Equal("Uložit a nový", labels.CreateLabels2().SaveAndNew);
        }
    }
}
