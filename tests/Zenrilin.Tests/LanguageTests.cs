using Xunit;

namespace Zenrilin.Tests
{
    public class LanguageTests
    {
        [Fact]
        public void EachLanguageTableReachesTheMemberTheFormsRead()
        {
            LabelProvider labels = new LabelProvider();
            // dfguzfskdjhfjsdfdsf is the "Zavřít" caption of KeyboardForm and the other dialogs.
            Assert.Equal("Zavřít", labels.GetTexts().dfguzfskdjhfjsdfdsf);
            Assert.Equal("Zavřít", labels.Create().dfguzfskdjhfjsdfdsf);
            Assert.Equal("Close", labels.CreateLabels3().dfguzfskdjhfjsdfdsf);
            Assert.Equal("Schließen", labels.CreateStringTable().dfguzfskdjhfjsdfdsf);
            Assert.Equal("Zatvoriť", labels.CreateLabels().dfguzfskdjhfjsdfdsf);
            Assert.Equal("Anuluj", labels.CreateLabels4().dfguzfskdjhfjsdfdsf);
            Assert.Equal("chiudere", labels.CreateLabels2().dfguzfskdjhfjsdfdsf);
            // The Italian table leaves most texts unset: those stay Czech.
            Assert.Equal("Uložit a nový", labels.CreateLabels2().djfguzerfkejwefw);
        }
    }
}
