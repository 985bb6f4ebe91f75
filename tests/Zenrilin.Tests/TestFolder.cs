using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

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

        /// <summary>A form's field by name, also where a base card declares it.</summary>
        public static T Get<T>(object form, string name)
        {
            for (Type type = form.GetType(); type != null; type = type.BaseType)
            {
                FieldInfo field = type.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null) return (T)field.GetValue(form);
            }
            throw new MissingFieldException(name);
        }

        public static void Type(Form form, string name, string text) { Get<TextBox>(form, name).Text = text; }

        public static void Click(Form form, string name) { Get<Button>(form, name).PerformClick(); }
    }
}
