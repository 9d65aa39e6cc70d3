/*
 * Fills a table of 49 two-byte slots in the shared byte array `data` with randomly built names,
 * and also declares the static state the form shares. For each slot, `writeCustomNames` first
 * stores the low 16 bits of the current write position, then appends one random entry from
 * `stageAsBytes_starts` and one from `stageAsBytes_endings`. The names are packed back to back, so
 * each slot records where its own name begins. `rng` and `data` must both be assigned before
 * `writeCustomNames` runs.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;

namespace EnemyRandoV1 {
    public partial class Form1 : Form {
        public static List<int> 
          addressesRegular, 
          valuesRegular, 
          addressesDistortion, 
          valuesDistortion,
          addressesChaos,
          valuesChaos,
          addressesAntics,
          valuesAntics,
          albinoPaletteAddresses,
          albinoValues,
          ghostPaletteAddresses,
          ghostValues,
          greenPaletteAddresses,
          greenValues,
          orangePaletteAddresses,
          orangeValues,
          PURPLE_PALETTE_ADDRESSES,
          PURPLE_VALUES,
          TEAL_PALETTE_ADDRESSES,
          TEAL_VALUES,
          WHITE_PALETTE_ADDRESSES,
          WHITE_VALUES,
          YELLOW_PALETTE_ADDRESSES,
          YELLOW_VALUES,
          bossOnly_addresses,
          bossOnly_values;
        public static Stage
          Reptile,
          Bouncey,
          Misty,
          Ropey,
          Ogang,
          Mincers,
          Torchlight,
          Hijinx,
          BCC,
          Antics,
          PoisonPond,
          Croc,
          SnowBarrel,
          MCM,
          Perils,
          MCC,
          TTT,
          TUT,
          StopGo,
          Loopy,
          ODA,
          BoB,
          Millstone,
          Tempest,
          Slipslide,
          Treetop,
          Vulture,
          IceAge,
          Capers,
          RBR,
          Frenzy,
          Winky,
          Clam,
          Bonus;
        public static List < int > songCodes;

        /// <summary>
        /// One static generator is shared by every caller. It must be assigned before
        /// `getRandomNum` is called, or `rng.Next` throws a `NullReferenceException`.
        /// </summary>
        public static Random rng;
        /// <summary>
        /// `writeName` writes into this array at absolute indices from 0x38A246 upward. The array
        /// must extend past the last name written, or an `IndexOutOfRangeException` is thrown
        /// partway through.
        /// </summary>
        public static byte[] data;
        string fileName;
        public static Stage[] arrayOfStages;
        public static int[]
          kritter,
          klaptrap,
          pKlaptrap,
          klump,
          slippa,
          army,
          mincer,
          gnawty,
          krusha,
          greyKrusha,
          miniNecky,
          rockkrok,
          necky,
          manky,
          miniDrum,
          perchedNecky,
          wheelGnawty,
          blueCroc,
          pCroc,
          squidge,
          chomps,
          chompsJr,
          bitesize,
          clambo,
          bees;

        public static int[] masterLUT;
        public static int[] stageObjectMaps;
        public static int[] LUTFor3_1;

        private ushort cball_x;
        private Button button1;
        private Panel land;
        private TrackBar trackBar7;
        private TrackBar trackBar8;
        private TrackBar trackBar9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Button button_Randomize;
        private Panel water;
        private Button button_water;
        private Button button_Land;
        private Label likelihood;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem loadToolStripMenuItem;
        private MenuStrip menuStrip1;
        private CheckBox checkBox_animalBuddies;
        private Label label1;
        private CheckBox checkBox_randomizeBosses;
        private ToolTip toolTip_gameMode;
        private CheckBox checkBox_colors;
        private ToolTip toolTip_colors;
        private ToolTip toolTip_RandomizeBosses;
        private ToolTip toolTip_kRool;
        private ToolTip toolTip_animalBuddies;
        private ToolTip toolTip_randomize;
        private ToolTip toolTip_landPanel;
        private ToolTip toolTip_waterPanel;
        private CheckBox checkBox_music;
        private CheckBox checkBox_RareDistortion;
        private Label label_Warning;
        private CheckBox checkBox_godAwfulMusic;
        private ToolTip toolTip_music;
        private ToolTip toolTip_godAwfulMusic;
        private ToolTip toolTip_rareDistortion;
        private CheckBox checkBoxchaos;
        private ToolTip toolTip_chaos;
        private RadioButton radioButton_static;
        private RadioButton radioButton_dynamic;
        private CheckBox checkBox_randomizeStageNames;
        public void writeCustomNames()
        {
            // `i` visits 0x38A1E4, 0x38A1E6 and so on up to 0x38A244, which is 49 slots. `j`
            // starts at 0x38A246, just past the last slot, so the names never overwrite the table.
            for (int i=0x38A1E4,j=0x38A246;i<0x38A245;i+=2)
            {
                // Each slot holds only two bytes, so the upper bits of `j` are dropped. The first
                // slot gets 0xA246, and if the first name is 10 bytes long, the second slot gets
                // 0xA250.
                Write16(i,j&0xFFFF);
                // `j` is passed by `ref` and advanced by both calls, so the start and the ending
                // are joined without a gap. The next slot then points just past them.
                writeName(stageAsBytes_starts,ref j);
                writeName(stageAsBytes_endings,ref j);
            }
        }
        /// <summary>
        /// Copies every byte of one randomly chosen inner list into `data`, starting at
        /// `currentAddress`. It leaves `currentAddress` one past the last byte written.
        /// </summary>
        public void writeName(List<List<byte>>input,ref int currentAddress)
        {
            foreach (byte b in input[getRandomNum(input)]) data[currentAddress++]=b;
        }
        /// <summary>
        /// Returns an index from 0 to Count-1. For an empty list, `rng.Next(0,0)` returns 0, so
        /// `input[0]` in `writeName` throws an `ArgumentOutOfRangeException`.
        /// </summary>
        public int getRandomNum(List<List<byte>>input){
        return rng.Next(0,input.Count);
        }
    }
}
