using System.IO;

namespace Zenrilin.Tests
{
    /// <summary>A fresh program folder with the data folders CollectionForm.CreateAppFolders makes.</summary>
    internal static class TestFolder
    {
        public static string Create()
        {
            string folder = Path.Combine(Path.GetTempPath(), "zenrilin-" + Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            using (CollectionForm form = new CollectionForm())
            {
                form.CreateAppFolders(folder);
            }
            return folder;
        }
    }
}
