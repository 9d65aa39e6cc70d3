using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace EnemyRandoV1.Tests
{
    /// <summary>
    /// A shown Form1 left as the loader leaves it after a good file: data holds the stand-in image,
    /// fileName names it in a folder of its own, and displayRando has run.
    /// </summary>
    public sealed class Loaded : IDisposable
    {
        public readonly Form1 Form = new Form1();
        public readonly string Folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        public readonly byte[] Image;

        public Loaded(int seed)
        {
            Form1.rng = new Random(seed);
            // The program exits after one Randomize, so the stages' weighted lists start empty.
            foreach (Stage stage in Form1.arrayOfStages) stage.objectsInThisStage.Clear();
            Directory.CreateDirectory(Folder);
            Image = ImageMaker.Make(Form);
            Form.Show();
            string fileName = Path.Combine(Folder, "game.smc");
            File.WriteAllBytes(fileName, Image);
            Form1.data = (byte[])Image.Clone();
            typeof(Form1).GetField("fileName", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, fileName);
            typeof(Form1).GetMethod("displayRando", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, null);
        }

        public T Get<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        /// <summary>Presses Randomize!, closing its message box, and returns the one file it writes.</summary>
        public string Randomize()
        {
            Dismissing(() => Get<Button>("button_Randomize").PerformClick());
            return Assert.Single(Directory.GetFiles(Folder, "DKC Rando*.smc"));
        }

        /// <summary>Runs action while a timer closes every other form that it opens.</summary>
        public static void Dismissing(Action action, Action<Form> onDialog = null)
        {
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => !(f is Form1)).ToList())
                        (onDialog ?? (f => f.Close()))(open);
                };
                timer.Start();
                action();
            }
        }

        public static int Word(byte[] image, int address) => image[address] | image[address + 1] << 8;

        /// <summary>The IDs of the entity list at address, up to its zero word.</summary>
        public static List<int> Ids(byte[] image, int address)
        {
            List<int> ids = new List<int>();
            for (; Word(image, address) != 0; address += 8) ids.Add(Word(image, address + 6));
            return ids;
        }

        public void Dispose()
        {
            Form.Dispose();
            Directory.Delete(Folder, true);
        }
    }
}
