/*
 * Drives Form1 through its option controls on a loaded image and reads back the file that
 * Randomize writes. Each test builds a Loaded with its own seed and sets checkboxes or radio
 * buttons. Most then check patch bytes, boss slots, song and music tables, stage-name tables or
 * crate weights in the output. Patched and BossSlotsHoldFallingEnemies are the shared checks, and
 * the panel test only inspects the visibility of controls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace EnemyRandoV1.Tests
{
    public class OptionTests
    {
        /// <summary>
        /// Every colour's values in Form1's order, so that a palette check can accept whichever
        /// colour was picked.
        /// </summary>
        static readonly List<int>[] colours = { Form1.greenValues, Form1.orangeValues, Form1.PURPLE_VALUES, Form1.TEAL_VALUES,
            Form1.WHITE_VALUES, Form1.YELLOW_VALUES, Form1.albinoValues, Form1.ghostValues };

        /// <summary>
        /// True when each address holds the low byte of the value at the same index; for an empty
        /// address list, All returns true.
        /// </summary>
        static bool Patched(byte[] image, List<int> addresses, List<int> values) =>
            addresses.Select((address, i) => image[address] == (byte)values[i]).All(b => b);

        static void BossSlotsHoldFallingEnemies(Form1 form, byte[] image)
        {
            // Steps by 4 from 0x35F91B while below 0x35F92C, so it reads the five words at
            // 0x35F91B, 0x35F91F, 0x35F923, 0x35F927 and 0x35F92B.
            for (int slot = 0x35F91B; slot < 0x35F92C; slot += 4)
                Assert.Contains(Loaded.Word(image, slot), form.fallingKillableEnemies);
        }

        [Fact]
        public void StaticOptionsTogetherEachWriteTheirBytes()
        {
            using (Loaded run = new Loaded(5))
            {
                foreach (string box in new[] { "checkBox_randomizeBosses", "checkBox_animalBuddies", "checkBox_colors",
                    "checkBox_godAwfulMusic", "checkBox_randomizeStageNames", "checkBoxchaos" })
                    run.Get<CheckBox>(box).Checked = true;
                // In static mode the music box is hidden but already checked, so the pointer
                // shuffle that is checked below runs without ticking it here.
                CheckBox music = run.Get<CheckBox>("checkBox_music");
                Assert.False(music.Visible);
                Assert.True(music.Checked);
                List<int> pointers = run.Form.musicPointers24Bit.ToList();
                string output = run.Randomize();
                byte[] after = File.ReadAllBytes(output);
                Assert.Contains("Static Chaos", Path.GetFileName(output));

                BossSlotsHoldFallingEnemies(run.Form, after);
                // Three runs of 9, 17 and 25 little-endian words are read as signed 16-bit values,
                // so 0xFF60 counts as -160, the lowest value allowed.
                foreach ((int start, int count) in new[] { (0x36EEA7, 9), (0x36EEC5, 17), (0x36EEF3, 25) })
                    for (int k = 0; k < count; k++)
                        Assert.InRange((short)Loaded.Word(after, start + 2 * k), -160, 223);
                Assert.True(Patched(after, Form1.bossOnly_addresses, Form1.bossOnly_values));

                Assert.Contains(colours, values => Patched(after, Form1.greenPaletteAddresses, values));

                foreach (Stage stage in Form1.arrayOfStages.Append(Form1.Bonus))
                {
                    // All of a stage's level codes must select the same word; Assert.Single fails
                    // when they differ or when the stage has no codes.
                    int[] songs = stage.levelCodes.Select(code => Loaded.Word(after, 0x3983B6 + code * 2)).Distinct().ToArray();
                    Assert.Contains(Assert.Single(songs), Form1.songCodes);
                }
                List<int> slots = new List<int>();
                // Steps by 3 from 0xAB159 while below 0xAB1A9 and reads 27 little-endian 24-bit
                // pointers; because both sides are sorted before the comparison, only their order
                // may change.
                for (int address = 0xAB159; address < 0xAB1A9; address += 3)
                    slots.Add(after[address] | after[address + 1] << 8 | after[address + 2] << 16);
                Assert.Equal(pointers.OrderBy(p => p), slots.OrderBy(p => p));

                // Every stage-name start is joined with every ending, which gives the set of names
                // that a table entry may point at.
                List<List<byte>> names = run.Form.stageAsBytes_starts.SelectMany(start => run.Form.stageAsBytes_endings
                    .Select(ending => start.Concat(ending).ToList())).ToList();
                // The 49 words from 0x38A1E4 take 98 bytes and end at 0x38A246, so table[0] ==
                // 0x38A246 means the first name follows the table directly; each word has 0x380000
                // ORed onto it.
                int[] table = Enumerable.Range(0, 49).Select(k => 0x380000 | Loaded.Word(after, 0x38A1E4 + 2 * k)).ToArray();
                Assert.Equal(0x38A246, table[0]);
                // Each entry must point at a whole name, and each next entry must start right
                // after that name, so the names are packed end to end.
                for (int k = 0; k < 49; k++)
                    Assert.Contains(names, name => name.SequenceEqual(new ArraySegment<byte>(after, table[k], name.Count))
                        && (k == 48 || table[k + 1] == table[k] + name.Count));

                // Only the first two antics bytes are checked, because the chaos patch overwrites
                // the third byte with 0x01.
                Assert.True(Patched(after, Form1.addressesAntics.Take(2).ToList(), Form1.valuesAntics));
                Assert.True(Patched(after, Form1.addressesChaos, Form1.valuesChaos));
            }
        }

        [Fact]
        public void DynamicWithRareDistortionAndChaosPatchesTheImageAndLeavesTheStages()
        {
            using (Loaded run = new Loaded(6))
            {
                run.Get<RadioButton>("radioButton_dynamic").PerformClick();
                run.Get<CheckBox>("checkBox_RareDistortion").Checked = true;
                run.Get<CheckBox>("checkBoxchaos").Checked = true;
                string output = run.Randomize();
                byte[] after = File.ReadAllBytes(output);
                Assert.Contains("ULTIMATE Chaos", Path.GetFileName(output));

                Assert.True(Patched(after, Form1.addressesRegular, Form1.valuesRegular));
                Assert.True(Patched(after, Form1.addressesChaos, Form1.valuesChaos));
                Assert.Equal(0x1080, Loaded.Word(after, 0x35A17D));
                Assert.True(Patched(after, Form1.addressesDistortion, Form1.valuesDistortion));
                BossSlotsHoldFallingEnemies(run.Form, after);
                // As the first test shows, static mode writes the boss-only bytes, but this mix of
                // options leaves them unwritten.
                Assert.False(Patched(after, Form1.bossOnly_addresses, Form1.bossOnly_values));
                // Dynamic mode leaves each stage's entity list as it was loaded, compared ID by ID
                // up to its zero word.
                foreach (Stage stage in Form1.arrayOfStages)
                    Assert.Equal(Loaded.Ids(run.Image, stage.stageOffset), Loaded.Ids(after, stage.stageOffset));
            }
        }

        [Fact]
        public void ModeAndPanelSwitchesShowTheirControls()
        {
            using (Loaded run = new Loaded(7))
            {
                Panel land = run.Get<Panel>("land"), water = run.Get<Panel>("water");
                CheckBox bosses = run.Get<CheckBox>("checkBox_randomizeBosses"), buddies = run.Get<CheckBox>("checkBox_animalBuddies");
                run.Get<Button>("button_water").PerformClick();
                Assert.True(water.Visible && !land.Visible);
                run.Get<Button>("button_Land").PerformClick();
                Assert.True(land.Visible && !water.Visible);

                // Dynamic mode hides both panels and the boss box but leaves the boss box checked;
                // unticking the buddies box does not stick in this mode.
                run.Get<RadioButton>("radioButton_dynamic").PerformClick();
                Assert.False(land.Visible || water.Visible || bosses.Visible);
                Assert.True(bosses.Checked && run.Get<CheckBox>("checkBox_RareDistortion").Visible);
                buddies.Checked = false;
                Assert.True(buddies.Checked && buddies.Visible);

                run.Get<RadioButton>("radioButton_static").PerformClick();
                Assert.True(land.Visible && bosses.Visible && !run.Get<CheckBox>("checkBox_RareDistortion").Visible);
                Assert.False(run.Get<RadioButton>("radioButton_dynamic").Checked);
            }
        }

        [Fact]
        public void AnimalCratesFollowTheWeightsOfTheirStageType()
        {
            using (Loaded run = new Loaded(8))
            {
                // Every stage's list becomes 31 crates of 37299.
                foreach (Stage stage in Form1.arrayOfStages)
                {
                    // Here 31 records of 8 bytes from stageOffset, with the zero word at offset
                    // 248, still fit inside the stage's 256-byte block.
                    for (int address = stage.stageOffset; address < stage.stageOffset + 31 * 8; address += 8)
                    {
                        run.Form.Write16(address, 1);
                        run.Form.Write16(address + 6, 37299);
                    }
                    run.Form.Write16(stage.stageOffset + 31 * 8, 0);
                }
                run.Get<CheckBox>("checkBox_animalBuddies").Checked = true;
                byte[] after = File.ReadAllBytes(run.Randomize());
                // The 29 land stages give 899 crates and the 4 water stages give 124; each buddy's
                // share of these must lie within 0.06 of its share of that stage type's weight
                // list.
                foreach (bool water in new[] { false, true })
                {
                    List<int> crates = Form1.arrayOfStages.Where(s => s.typeOfStageIsWater == water)
                        .SelectMany(s => Loaded.Ids(after, s.stageOffset)).ToList();
                    List<int> weights = water ? run.Form.animalBuddiesWater : run.Form.animalBuddiesLand;
                    foreach (int buddy in run.Form.buddyLUT)
                        Assert.InRange(crates.Count(c => c == buddy) / (double)crates.Count,
                            weights.Count(w => w == buddy) / (double)weights.Count - 0.06, weights.Count(w => w == buddy) / (double)weights.Count + 0.06);
                }
            }
        }
    }
}
