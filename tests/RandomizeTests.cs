/*
 * Checks that a static Randomize writes each stage's enemies only from the weighted sliders, and
 * that it writes its output next to the loaded image.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace EnemyRandoV1.Tests
{
    public class RandomizeTests
    {
        [Fact]
        public void StaticRandomizeRewritesStageEnemiesFromTheSlidersBesideTheLoadedImage()
        {
            using (Loaded run = new Loaded(3))
            {
                // Only Klaptrap and the two crocs are weighted; every other slider is at 0.
                foreach (EnemyObject enemy in run.Form.AllEnemies)
                    enemy.enemyTrackBar.Value = enemy.enemyArray == Form1.klaptrap ? 1 : enemy.enemyArray == Form1.blueCroc || enemy.enemyArray == Form1.pCroc ? 10 : 0;
                string output = run.Randomize();
                Assert.Equal(run.Folder, Path.GetDirectoryName(output));
                byte[] after = File.ReadAllBytes(output);

                int[] crocs = Form1.blueCroc.Concat(Form1.pCroc).ToArray();
                foreach (Stage stage in Form1.arrayOfStages.Where(s => s != Form1.MCC))
                {
                    // Slipslide accepts only Klaptrap, and every other stage may also hold either
                    // croc.
                    int[] allowed = stage == Form1.Slipslide ? Form1.klaptrap : Form1.klaptrap.Concat(crocs).ToArray();
                    // All but the last record, the crate, held enemies or a script ID.
                    foreach (int id in Loaded.Ids(after, stage.stageOffset).Take(5))
                    {
                        // Each written ID must be in the weighted list that Randomize filled for
                        // this stage, as well as in the allowed kinds.
                        Assert.Contains(id, stage.objectsInThisStage);
                        Assert.Contains(id, allowed);
                    }
                }

                // MCC draws from mccLUT instead. Its first four IDs are the enemies and the fifth
                // is the script slot, and the four must differ, as a sequence, from the loaded
                // ones.
                int[] mccBefore = Loaded.Ids(run.Image, Form1.MCC.stageOffset).Take(4).ToArray();
                int[] mccAfter = Loaded.Ids(after, Form1.MCC.stageOffset).Take(5).ToArray();
                Assert.All(mccAfter, id => Assert.Contains(id, run.Form.mccLUT));
                Assert.NotEqual(mccBefore, mccAfter.Take(4));
            }
        }
    }
}
