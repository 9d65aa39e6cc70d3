/*
 * Opens a Form1 and checks that its first menu is File, with Load as that menu's first entry.
 * Parallel runs are turned off for the whole assembly because the tests share Form1's static
 * fields.
 */
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EnemyRandoV1.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithFileLoadMenu()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                ToolStripMenuItem file = (ToolStripMenuItem)form.MainMenuStrip.Items[0];
                Assert.Equal("File", file.Text);
                Assert.Equal("Load", file.DropDownItems[0].Text);
            }
        }
    }
}
