using System.IO;

// Forms opened by two test classes at once crash the Mono test host (GDI+/fontconfig).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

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
