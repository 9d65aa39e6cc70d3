using System;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace EnemyRandoV1.Tests
{
    public class LoadTests
    {
        // Under Mono, the Application.Exit that ends each Randomize also ends every later modal
        // loop on its thread, so the dialogs here run on a thread of their own.
        [Fact]
        public void LoadRefusesAShortFileTakesTheImageAndACancelKeepsIt()
        {
            Exception failure = null;
            Thread thread = new Thread(() => { try { LoadOnThisThread(); } catch (Exception e) { failure = e; } });
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        static void LoadOnThisThread()
        {
            using (Loaded run = new Loaded(1))
            using (Form1 form = new Form1())
            {
                form.Show();
                // Mono's dialog starts in the folder it last used or else on the desktop, and it
                // refuses to open anything while that folder is missing.
                Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", run.Folder);
                string shortFile = Path.Combine(run.Folder, "short.smc");
                File.WriteAllBytes(shortFile, new byte[] { 1, 2, 3, 4 });
                ToolStripItem load = ((ToolStripMenuItem)form.MainMenuStrip.Items[0]).DropDownItems[0];
                int dialogs = 0, messages = 0;
                // The dialog is given the short file, then the image; the next Load is cancelled.
                string[] picks = { shortFile, Path.Combine(run.Folder, "game.smc"), null };
                Loaded.Dismissing(() => { load.PerformClick(); load.PerformClick(); }, open =>
                {
                    Button openButton = open.Controls.OfType<Button>().SingleOrDefault(b => b.Text == "Open");
                    if (openButton == null) { messages++; open.Close(); return; }
                    string pick = picks[dialogs++];
                    if (pick == null) { open.Close(); return; }
                    open.Controls.OfType<ComboBox>().First(c => c.DropDownStyle != ComboBoxStyle.DropDownList).Text = pick;
                    // Clicked after this tick, so that the timer closes what the click opens.
                    open.BeginInvoke((Action)openButton.PerformClick);
                });
                Assert.Equal(3, dialogs);
                Assert.Equal(1, messages);
                Assert.True(form.Controls.Find("button_Randomize", true).Single().Visible);
                Assert.True(run.Image.SequenceEqual(Form1.data));
            }
        }
    }
}
