using System;
using System.Drawing;
using System.Linq;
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

        public static string[] Lines(string folder, string itemCode)
        {
            return File.ReadAllLines(Path.Combine(folder, "Katalogy", itemCode + ".ptr")).Where(l => l.Length > 0).ToArray();
        }

        /// <summary>Opens a card as MainForm does: folder, record number, texts, category, file, catalogue, chapter, colours, flags.</summary>
        public static Form Open(Type formType, string folder, int record, string category)
        {
            Form form = (Form)Activator.CreateInstance(formType, folder, record, new LocalizedTexts(), category, "A", "B", "C", Color.White, Color.White, Color.White, true, false, false);
            form.Show();
            return form;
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
