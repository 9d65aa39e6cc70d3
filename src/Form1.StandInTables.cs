/*
 * Fills Form1's static tables once, before the class is first used: the stage list with
 * entity-list offsets and water flags, the enemy ID arrays and the lookup arrays flattened from
 * them, the byte patches as paired address and value lists, the song codes and the eight palettes.
 * Each patch pairs addresses[i] with values[i], so both lists of a pair must keep the same length
 * and order. ImageMaker and the tests read these same fields to lay out and check an image.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EnemyRandoV1
{
    /// <summary>
    /// Stand-ins: the stage offsets, enemy IDs, song codes, palettes and patches set here take the
    /// place of the game's own values, which are not in this project. Each stage's entity list has
    /// a 0x100-byte block of its own from 0x3E0000, and every patch lies clear of those blocks and
    /// of the addresses that the Randomize click writes directly.
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// The runtime runs this once, before the first Form1 is made or a static member is read,
        /// so every Form1 in a process shares these Stage objects and their objectsInThisStage
        /// lists; Loaded clears those lists for that reason.
        /// </summary>
        static Form1()
        {
            // Unseeded, so each run differs; Loaded replaces it with a seeded Random to make a
            // test repeatable.
            rng = new Random();
            // The assignment inside the initializer also stores each element in its own static
            // field, so Form1.MCC and its array slot are the same object and identity checks such
            // as stage == Form1.MCC work. The array order fixes the index i that ImageMaker uses
            // to pick a stage's IDs. Offsets step by 0x100, so the 33 stages end at 0x3E2000 and
            // each list has 256 bytes: 31 records of 8 bytes plus the 2-byte zero word take 250,
            // as in the crate test.
            arrayOfStages = new Stage[]
            {
                Reptile = new Stage { stageName = "Reptile", stageOffset = 0x3E0000 },
                Bouncey = new Stage { stageName = "Bouncey", stageOffset = 0x3E0100 },
                Misty = new Stage { stageName = "Misty", stageOffset = 0x3E0200 },
                Ropey = new Stage { stageName = "Ropey", stageOffset = 0x3E0300 },
                Ogang = new Stage { stageName = "Ogang", stageOffset = 0x3E0400 },
                Mincers = new Stage { stageName = "Mincers", stageOffset = 0x3E0500 },
                Torchlight = new Stage { stageName = "Torchlight", stageOffset = 0x3E0600 },
                Hijinx = new Stage { stageName = "Hijinx", stageOffset = 0x3E0700 },
                BCC = new Stage { stageName = "BCC", stageOffset = 0x3E0800 },
                Antics = new Stage { stageName = "Antics", stageOffset = 0x3E0900 },
                PoisonPond = new Stage { stageName = "PoisonPond", stageOffset = 0x3E0A00, typeOfStageIsWater = true },
                Croc = new Stage { stageName = "Croc", stageOffset = 0x3E0B00, typeOfStageIsWater = true },
                SnowBarrel = new Stage { stageName = "SnowBarrel", stageOffset = 0x3E0C00 },
                MCM = new Stage { stageName = "MCM", stageOffset = 0x3E0D00 },
                Perils = new Stage { stageName = "Perils", stageOffset = 0x3E0E00 },
                MCC = new Stage { stageName = "MCC", stageOffset = 0x3E0F00 },
                TTT = new Stage { stageName = "TTT", stageOffset = 0x3E1000 },
                TUT = new Stage { stageName = "TUT", stageOffset = 0x3E1100 },
                StopGo = new Stage { stageName = "StopGo", stageOffset = 0x3E1200 },
                Loopy = new Stage { stageName = "Loopy", stageOffset = 0x3E1300 },
                ODA = new Stage { stageName = "ODA", stageOffset = 0x3E1400 },
                BoB = new Stage { stageName = "BoB", stageOffset = 0x3E1500 },
                Millstone = new Stage { stageName = "Millstone", stageOffset = 0x3E1600 },
                Tempest = new Stage { stageName = "Tempest", stageOffset = 0x3E1700 },
                Slipslide = new Stage { stageName = "Slipslide", stageOffset = 0x3E1800 },
                Treetop = new Stage { stageName = "Treetop", stageOffset = 0x3E1900 },
                Vulture = new Stage { stageName = "Vulture", stageOffset = 0x3E1A00 },
                IceAge = new Stage { stageName = "IceAge", stageOffset = 0x3E1B00 },
                Capers = new Stage { stageName = "Capers", stageOffset = 0x3E1C00, typeOfStageIsWater = true },
                RBR = new Stage { stageName = "RBR", stageOffset = 0x3E1D00 },
                Frenzy = new Stage { stageName = "Frenzy", stageOffset = 0x3E1E00 },
                Winky = new Stage { stageName = "Winky", stageOffset = 0x3E1F00 },
                Clam = new Stage { stageName = "Clam", stageOffset = 0x3E2000, typeOfStageIsWater = true },
            };
            // Bonus has no entity list of its own; only its level codes are used.
            Bonus = new Stage { stageName = "Bonus" };

            // Each enemy kind has its own array, some with two IDs; the tests match a slider to
            // its kind by comparing enemyArray with these arrays by reference.
            kritter = new int[] { 33025, 33027 };
            klaptrap = new int[] { 33029 };
            pKlaptrap = new int[] { 33031 };
            klump = new int[] { 33033 };
            slippa = new int[] { 33035 };
            army = new int[] { 33037, 33039 };
            mincer = new int[] { 33041 };
            gnawty = new int[] { 33043 };
            krusha = new int[] { 33045 };
            greyKrusha = new int[] { 33047 };
            miniNecky = new int[] { 33049, 33051 };
            rockkrok = new int[] { 33053 };
            necky = new int[] { 33055 };
            manky = new int[] { 33057 };
            miniDrum = new int[] { 33059 };
            perchedNecky = new int[] { 33061 };
            wheelGnawty = new int[] { 33063 };
            blueCroc = new int[] { 33065 };
            pCroc = new int[] { 33067 };
            squidge = new int[] { 33069 };
            chomps = new int[] { 33071 };
            chompsJr = new int[] { 33073 };
            bitesize = new int[] { 33075 };
            clambo = new int[] { 33077 };
            bees = new int[] { 33079, 33081 };
            // Flattened in the listed order into 29 IDs, with the two kritter IDs first and the
            // two bee IDs last.
            masterLUT = new[] { kritter, klaptrap, pKlaptrap, klump, slippa, army, mincer, gnawty, krusha, greyKrusha, miniNecky, rockkrok, necky, manky, miniDrum, perchedNecky, wheelGnawty, blueCroc, pCroc, squidge, chomps, chompsJr, bitesize, clambo, bees }.SelectMany(ids => ids).ToArray();
            // Except drops 33061 and would also fold any repeated ID, which leaves 28 IDs in
            // masterLUT's order; ImageMaker uses this list for Vulture.
            LUTFor3_1 = masterLUT.Except(perchedNecky).ToArray();

            addressesAntics = new List<int> { 0x300000, 0x300001, 0x300002 };
            valuesAntics = new List<int> { 0x22, 0x80, 0x00 };
            // Chaos writes over the last antics byte, so it must come after the antics patch.
            addressesChaos = new List<int> { 0x300002, 0x300100, 0x300101 };
            valuesChaos = new List<int> { 0x01, 0xA9, 0x10 };
            // The regular, distortion and boss-only patches each sit in a block of their own,
            // 0x100 apart, so none of them overlap.
            addressesRegular = new List<int> { 0x300200, 0x300201, 0x300202 };
            valuesRegular = new List<int> { 0x5C, 0x00, 0x80 };
            addressesDistortion = new List<int> { 0x300300, 0x300301, 0x300302 };
            valuesDistortion = new List<int> { 0xA9, 0x01, 0x8D };
            // The static test expects these two bytes to be written, and the dynamic test expects
            // them left alone.
            bossOnly_addresses = new List<int> { 0x300400, 0x300401 };
            bossOnly_values = new List<int> { 0x60, 0xEA };

            // Eight codes; the option test requires all the level codes of each stage and of Bonus
            // to select a single one of them.
            songCodes = new List<int> { 257, 514, 771, 1028, 1285, 1542, 1799, 2056 };

            // All eight colours use the same palette bytes, each with values of its own.
            List<int> palette = new List<int> { 0x310000, 0x310001, 0x310002, 0x310003 };
            // The chained assignment makes all eight address fields refer to one List object, so a
            // change made through any one of them shows through all.
            greenPaletteAddresses = orangePaletteAddresses = PURPLE_PALETTE_ADDRESSES = TEAL_PALETTE_ADDRESSES = palette;
            WHITE_PALETTE_ADDRESSES = YELLOW_PALETTE_ADDRESSES = albinoPaletteAddresses = ghostPaletteAddresses = palette;
            // Each colour has four values, one for each palette address in order, so a check
            // against greenPaletteAddresses fits every colour.
            greenValues = new List<int> { 0xE0, 0x03, 0x40, 0x01 };
            orangeValues = new List<int> { 0x1F, 0x02, 0x3F, 0x01 };
            PURPLE_VALUES = new List<int> { 0x1F, 0x7C, 0x0F, 0x3C };
            TEAL_VALUES = new List<int> { 0xE0, 0x7F, 0x00, 0x3E };
            WHITE_VALUES = new List<int> { 0xFF, 0x7F, 0xDE, 0x7B };
            YELLOW_VALUES = new List<int> { 0xFF, 0x03, 0xDE, 0x03 };
            albinoValues = new List<int> { 0xFF, 0x7F, 0xFF, 0x7F };
            ghostValues = new List<int> { 0x94, 0x52, 0x10, 0x42 };
        }
    }
}
