/*
 * Randomizes a 4 MiB ROM image held in the shared data array and saves it as a new file beside the
 * loaded one. Loading fills data only after a byte-sum check passes, then displayRando shows the
 * options and creates one EnemyObject per label in AllEnemies, each with a label and a weight
 * TrackBar. The Randomize handler applies byte patch lists, fixed word writes and, in static mode,
 * per-stage entity rewriting through AddToROM, StepThroughEnemyArray, ScanEntityList and
 * changeEntity. Because every step writes into the same buffer, later writes win, which is why the
 * order of steps in the handler matters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;


namespace EnemyRandoV1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs once per loaded image, since it ends by exiting the application. Every pass below
        /// writes into data in place, so a pass that shares addresses with an earlier one overrides
        /// it.
        /// </summary>
        private void button_Randomize_Click(object sender, EventArgs e)
        {

            #region do_NOT_MOVE!!!
            //Do NOT move these 2. You need to have animal buddies in levels like Reptile that do not have em. 
            copyFromASM(addressesAntics, valuesAntics);
            if (checkBox_randomizeStageNames.Checked)
                writeCustomNames();

            if (checkBoxchaos.Checked == true)
            {
                copyFromASM(addressesChaos, valuesChaos); // Do NOT move. This has to come AFTER antics is repopulated, because when you choose chaos & dynamic it will give banana bunch back.
            }

            if (checkBox_randomizeBosses.Checked == true)
            {
                // The five boss slots are 4 bytes apart, and each takes its own draw from
                // fallingKillableEnemies, so the same enemy can fill several slots. rng.Next's
                // upper bound is exclusive, which keeps every index inside the array.
                Write16(3537179, fallingKillableEnemies[rng.Next(0, fallingKillableEnemies.Length)]);
                Write16(3537183, fallingKillableEnemies[rng.Next(0, fallingKillableEnemies.Length)]);
                Write16(3537187, fallingKillableEnemies[rng.Next(0, fallingKillableEnemies.Length)]);
                Write16(3537191, fallingKillableEnemies[rng.Next(0, fallingKillableEnemies.Length)]);
                Write16(3537195, fallingKillableEnemies[rng.Next(0, fallingKillableEnemies.Length)]); 
            }

            Write16(3703480, 99); // fixes slipslide hard coded month glitch
            Write16(3703491, 0); // fixed BoB boulder glitch.
            Write16(4040890, 4319);  // vulture pit always start in bagon ogre mode. So this code makes it have the jet pass 
            Write16(4040892, 242);
            Write16(4040894, 37719);
            Write16(4038216, 335); // makes the dooms client go to the sparkly barrel. 
            Write16(4038218, 37719);

            // Dynamic mode only copies the regular patch list; static mode instead rewrites the
            // entity records in the image itself.
            if (radioButton_dynamic.Checked)
            {
                copyFromASM(addressesRegular, valuesRegular);
            }
            else  //here is the part that makes the RNG static. DO NOT MOVE
            {
                if (checkBox_randomizeBosses.Checked == true)
                {
                    // Three runs of 16-bit X values: 9 words from 0x36EEA7 up to 0x36EEB9, then 25
                    // words from 0x36EEF3 up to 0x36EF25, then 17 words from 0x36EEC5 up to
                    // 0x36EEE7. The runs do not overlap, so their order has no effect on the
                    // result. A value such as -160 is stored in two's complement as 0xFF60.
                    int address = 0x36EEA7;
                    for (int i = 0; i < 9; i++)
                    {
                        Write16(address, returnX()); // randomize    l    rockkroc   rock froc   necky bossX positioning
                        address += 2;
                    }
                    address = 0x36EEF3;
                    for (int i = 0; i < 0x19; i++)
                    {
                        Write16(address, returnX());
                        address += 2;
                    }                               //other boss bins
                    address = 0x36EEC5;
                    for (int i = 0; i < 17; i++)
                    {
                         Write16(address, returnX());
                        address += 2;
                    }
                    // Applied after the X writes, so any byte this list shares with them ends up
                    // with the list's value.
                    copyFromASM(bossOnly_addresses, bossOnly_values);
                }
                // MCClist gets every ID in mccLUT, so MCC enemies are redrawn from the IDs in its
                // own table rather than from the weighted enemy pool.
                foreach (int item in mccLUT)
                {
                    MCClist.Add(item);
                }
                ScanEntityList(MCC.stageOffset, mccLUT, MCClist, MCC, scripts, buddyLUT, animalBuddiesLand, animalBuddiesWater);
                // Each call fills that stage's pool and rewrites its entities with the shared rng.
                // Reordering these calls changes which draws each stage gets, so the same seed
                // would give a different image.
                AddToROM(Hijinx);
                AddToROM(Ropey);
                AddToROM(Reptile);
                AddToROM(Capers);
                AddToROM(BCC);
                AddToROM(Winky);
                AddToROM(Bouncey);
                AddToROM(StopGo);
                AddToROM(Millstone);
                AddToROM(Vulture);
                AddToROM(Treetop);
                AddToROM(Frenzy);
                AddToROM(Tempest);
                AddToROM(Ogang);
                AddToROM(Clam);
                AddToROM(SnowBarrel);
                AddToROM(Slipslide);
                AddToROM(IceAge);
                AddToROM(Croc);
                AddToROM(Torchlight);
                AddToROM(RBR);
                AddToROM(ODA);
                AddToROM(TTT);
                AddToROM(Antics);
                AddToROM(PoisonPond);
                AddToROM(MCM);
                AddToROM(BoB);
                AddToROM(TUT);
                AddToROM(Mincers);
                AddToROM(Misty);
                AddToROM(Loopy);
                AddToROM(Perils);
                // These fixed word writes come after all entity rewriting and do not depend on it.
                Write16(4034114, 37327); //palette regs
                Write16(4058906, 48407);    //palette regs
                Write16(4033082, 50521); // vehicles    hardcoded in the asm
                Write16(2984522, 50521); // vehicles, in the pig minecart hack
                Write16(4055384, 37327);    //black level
                Write16(4037242, 38285);
            }
    #endregion

    #region colorStuff


    if (checkBox_colors.Checked == true)
            {
                // rng.Next(0, 8) yields 0 to 7, and each value has its own case, so exactly one
                // palette set is always applied.
                switch (rng.Next(0, 8))
                {
                    case 0:
                        changeColor(greenPaletteAddresses, greenValues);
                        break;
                    case 1:
                        changeColor(orangePaletteAddresses, orangeValues);
                        break;
                    case 2:
                        changeColor(PURPLE_PALETTE_ADDRESSES, PURPLE_VALUES);
                        break;
                    case 3:
                        changeColor(TEAL_PALETTE_ADDRESSES, TEAL_VALUES);
                        break;
                    case 4:
                        changeColor(WHITE_PALETTE_ADDRESSES, WHITE_VALUES);
                        break;
                    case 5:
                        changeColor(YELLOW_PALETTE_ADDRESSES, YELLOW_VALUES);
                        break;
                    case 6:
                        changeColor(albinoPaletteAddresses, albinoValues);
                        break;
                    case 7:
                        changeColor(ghostPaletteAddresses, ghostValues);
                        break;
                }
            }
            #endregion

            #region animalbuddiesStuff

            // Static mode only. This pass changes only the low byte of each matching ID, using the
            // land or water buddy list that matches the stage type.
            if (checkBox_animalBuddies.Checked == true && radioButton_static.Checked==true)
            {
                foreach (Stage stage in arrayOfStages)
                {
                    if (stage.typeOfStageIsWater == false)
                    {
                        ScanEntityList(stage.stageOffset, animalBuddiesLand, buddyLUT);
                    }
                    else
                    {
                        ScanEntityList(stage.stageOffset, animalBuddiesWater, buddyLUT);
                    }
                }
            }
            #endregion

            #region music
            if (checkBox_music.Checked == true)
            {
                foreach (Stage stage in arrayOfStages)
                {
                    // One song is drawn per stage, and every level code of that stage gets it. The
                    // table starts at 0x3983B6 with one word per code: code 5 writes the word at
                    // 0x3983B6 + 10 = 0x3983C0.
                    int randomSongIndex = rng.Next(0, songCodes.Count);
                    foreach (byte levelCode in stage.levelCodes)
                    {
                        Write16(0x3983B6 + (levelCode << 1), songCodes[randomSongIndex]);
                    }
                }
                // The bonus levels get a single draw of their own, separate from the stages above.
                int randomBonusSongIndex = rng.Next(0, songCodes.Count);
                foreach (byte bonusLevelCode in Bonus.levelCodes)
                {
                    Write16(0x3983B6 + (bonusLevelCode << 1), songCodes[randomBonusSongIndex]);
                }
            }
            #endregion

            #region Rare Distortion
            // Only in dynamic mode. The byte list is written after the word at 0x35A17D, so it
            // wins on any address the two share.
            if (checkBox_RareDistortion.Checked == true && radioButton_dynamic.Checked == true)
            {
                Write16(0x35A17D, 0x1080);
                for (int k = 0; k < addressesDistortion.Count; k++)
                {
                    data[addressesDistortion[k]] = (byte)valuesDistortion[k];
                }
            }
            #endregion

            #region God Awful music
            if (checkBox_godAwfulMusic.Checked == true)
            {
                // Runs after the song-table pass and consumes entries from musicPointers24Bit.
                setAwfulMusic(); // this invokes GOD AWFUL MUSIC. Do NOT move this. 
            }
            #endregion

            #region LastBit

            // MessageBox.Show is modal, so the file is written and the application exits only
            // after the message is closed.
            MessageBox.Show("Randomized!");
            //here is the part that outputs a uniquely named rom
            string uniqueNumber = rng.Next(0, 1000).ToString();

            // The output goes into the loaded file's folder. The name carries the mode, the option
            // tags, the month, day and year joined by underscores, and a number from 0 to 999.
            // File.WriteAllBytes replaces any existing file with the same name.
            int lastSeparator = fileName.LastIndexOf(Path.DirectorySeparatorChar);
            File.WriteAllBytes(fileName.Substring(0, lastSeparator) + Path.DirectorySeparatorChar + "DKC Rando v1.52c " + (radioButton_dynamic.Checked ? "ULTIMATE " : "Static ") + (checkBoxchaos.Checked == true ? "Chaos": "") + (checkBox_randomizeBosses.Checked== true &&  radioButton_dynamic.Checked == false ? "with dynamic bosses " : "")
                       + DateTime.Now.ToString("M_d_yyyy") + " " + uniqueNumber + ".smc", data);
            // The process ends here, so randomizing again needs a new launch and load.
            Application.Exit();
            #endregion
        }

        #region methods
        


        /// <summary>
        /// Builds the stage's candidate list from every EnemyObject except those whose label text
        /// is excluded, then rewrites the stage's entities from that list. Most stages exclude only
        /// Gnawty Wheels. Millstone and Tempest pass "None", which no label created in displayRando
        /// has, so every enemy stays eligible there. objectsInThisStage is appended to and never
        /// cleared here, so calling this twice for one stage adds the entries twice.
        /// </summary>
        public void AddToROM(Stage stage)
        {

            switch (stage.stageName)
            {
                case "Millstone":
                    StepThroughEnemyArray(stage, "None");
                    break;
                case "Tempest":
                    StepThroughEnemyArray(stage, "None");
                    break;
                case "Perils":
                    StepThroughEnemyArray(stage, "Clambo", "Gnawty Wheels");
                    break;
                case "Antics":
                    StepThroughEnemyArray(stage, "Clambo", "Gnawty Wheels", "Mini-Drum");
                    break;

                case "BCC":
                    StepThroughEnemyArray(stage, "Manky", "Gnawty Wheels");
                    break;
                case "ODA":
                    StepThroughEnemyArray(stage, "Manky", "Gnawty Wheels");
                    break;

                case "Slipslide":
                    StepThroughEnemyArray(stage, "Blue Croc", "Gnawty Wheels", "Purple Croc");
                    break;
               
                default:
                    StepThroughEnemyArray(stage, "Gnawty Wheels");
                    break;
            }


            ScanEntityList(stage.stageOffset, masterLUT, stage.objectsInThisStage, stage, scripts, buddyLUT,animalBuddiesLand, animalBuddiesWater);
        }

        /// <summary>
        /// Fills the pool the same way, then writes one random pick as a word at address. If the
        /// pool is empty, rng.Next(0, 0) returns 0 and the index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void EnemyRestrictions(Stage stage, int address, string disclude1)
        {
            foreach (EnemyObject enemy in AllEnemies)
            {
                if (enemy.identity.Text == disclude1)
                    continue;
                enemy.AddObjectToList(stage.objectsInThisStage, rng);
            }
            Write16(address, stage.objectsInThisStage[rng.Next(0, stage.objectsInThisStage.Count)]);
        }

        /// <summary>
        /// Same as the one-exclusion overload, but with two label texts skipped.
        /// </summary>
        public void EnemyRestrictions(Stage stage, int address, string disclude1, string disclude2)
        {
            foreach (EnemyObject enemy in AllEnemies)
            {
                if (enemy.identity.Text == disclude1 || enemy.identity.Text == disclude2)
                    continue;
                enemy.AddObjectToList(stage.objectsInThisStage, rng);
            }
            Write16(address, stage.objectsInThisStage[rng.Next(0, stage.objectsInThisStage.Count)]);
        }

        /// <summary>
        /// Exclusion goes by identity.Text, the label text given in AddLabelName, so renaming a
        /// label changes which stages can get that enemy.
        /// </summary>
        public void StepThroughEnemyArray(Stage stage, string disclude)
        {
            foreach (EnemyObject enemy in AllEnemies)
            {
                if (enemy.identity.Text == disclude)
                    continue;
                enemy.AddObjectToList(stage.objectsInThisStage, rng);

            }
        }
        public void StepThroughEnemyArray(Stage stage, string disclude1, string disclude2)
        {
            foreach (EnemyObject enemy in AllEnemies)
            {
                if (enemy.identity.Text == disclude1 || enemy.identity.Text == disclude2)
                    continue;
                enemy.AddObjectToList(stage.objectsInThisStage, rng);
            }
        }

        public void StepThroughEnemyArray(Stage stage, string disclude1, string disclude2, string disclude3)
        {
            foreach (EnemyObject enemy in AllEnemies)
            {
                if (enemy.identity.Text == disclude1 || enemy.identity.Text == disclude2 || enemy.identity.Text == disclude3)
                    continue;
                enemy.AddObjectToList(stage.objectsInThisStage, rng);
            }
        }

       
        /// <summary>
        /// Accepts a file only if, after any header is stripped, its first 0x400000 bytes sum to
        /// the expected value. Otherwise it asks again until the dialog is cancelled.
        /// </summary>
        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = "Select a proper DKC ROM";
            // Each file is checked in a new buffer; a cancelled or refused load puts the loaded
            // image back.
            byte[] loaded = data;
            // Each attempt copies a full 0x400000 bytes, so nothing from an earlier rejected file
            // remains in the buffer.
            data = new byte[0x400000];
            while (ofd.ShowDialog() == DialogResult.OK)
            {
                byte[] fileData = File.ReadAllBytes(ofd.FileName);
                // A file of exactly 0x400200 bytes is treated as having a 0x200-byte header in
                // front of the image. Any other size is read from offset 0, and if it is longer,
                // only its first 0x400000 bytes are used.
                int headerSize = (fileData.Length == 0x400200) ? 0x200 : 0;
                if (fileData.Length < headerSize + 0x400000)
                {
                    MessageBox.Show("Invalid file");
                    continue;
                }
                Array.Copy(fileData, headerSize, data, 0, 0x400000);
                // getCheckSum sums the whole new buffer, so the comparison covers exactly the
                // copied image.
                if (getCheckSum() == 0x1539EF80)
                {
                    fileName = ofd.FileName;
                    displayRando();
                    return;
                }
                MessageBox.Show("Invalid file");
            }
            // Reached only on cancel, and puts back the buffer that was there before the dialog
            // opened.
            data = loaded;
        }

        /// <summary>
        /// Makes the options visible and creates the 25 enemy entries: indices 0 to 17 go on the
        /// land panel and 18 to 24 on the water panel. The AddLabelName calls must come before
        /// AddTrackBar, because they are what create the EnemyObject whose TrackBar is then set up.
        /// </summary>
        private void displayRando()
        {
            checkBox_randomizeStageNames.Visible = true;
            checkBoxchaos.Visible = true;
            checkBox_godAwfulMusic.Visible = true;
            checkBox_music.Visible = true;
            radioButton_dynamic.Visible = true;
            radioButton_static.Visible = true;
            likelihood.Visible = true;
            button_Randomize.Visible = true;
            land.Visible = true;
            checkBox_animalBuddies.Visible = true;
            checkBox_randomizeBosses.Visible = true;
            checkBox_colors.Visible = true;

            //this is for land
            AddLabelName(land, 0,  "Kritter" ,          kritter,    10, 15);
            AddLabelName(land, 1,  "Klaptrap",          klaptrap,   140, 15);
            AddLabelName(land, 2,  "Purple Klaptrap",   pKlaptrap,  270, 15);
            AddLabelName(land, 3,  "Klump",             klump,      10, 80);
            AddLabelName(land, 4,  "Slippa",            slippa,     140, 80);
            AddLabelName(land, 5,  "Army",              army,       270, 80);
            AddLabelName(land, 6,  "Mincer",            mincer,     10, 130);
            AddLabelName(land, 7,  "Gnawty",            gnawty,     140, 130);
            AddLabelName(land, 8,  "Krusha",            krusha,     270, 130);
            AddLabelName(land, 9,  "Grey Krusha",       greyKrusha, 10, 194);
            AddLabelName(land, 10, "Mini-Necky",        miniNecky,  140, 194);
            AddLabelName(land, 11, "Rockkrok",          rockkrok,   270, 194);
            AddLabelName(land, 12, "Manky",             manky,      10, 245);
            AddLabelName(land, 13, "Necky",             necky,      140, 245);
            AddLabelName(land, 14, "Mini-Drum",         miniDrum,   270, 245);
            AddLabelName(land, 15, "Perched Necky",     perchedNecky,10, 309);
            AddLabelName(land, 16, "Bees",              bees,        140, 309);
            AddLabelName(land, 17, "Gnawty Wheels",     wheelGnawty, 270, 309);
            //this if for water
            AddLabelName(water, 18, "Blue Croc",        blueCroc,   10, 15);
            AddLabelName(water, 19, "Purple Croc" ,      pCroc,      140, 15);
            AddLabelName(water, 20, "Squidge",          squidge,    270, 15);
            AddLabelName(water, 21, "Chomps",           chomps,     10, 80);
            AddLabelName(water, 22, "Chomps Jr",        chompsJr,   140, 80);
            AddLabelName(water, 23, "Bitesize",         bitesize,   270, 80);
            AddLabelName(water, 24, "Clambo",           clambo,     10, 130);

            // this is for land
            AddTrackBar(land, 0, 24, 8, 10, 31);
            AddTrackBar(land, 1, 18, 6, 140, 31);
            AddTrackBar(land, 2, 9, 3, 270, 31);
            AddTrackBar(land, 3, 12, 4, 10, 95);
            AddTrackBar(land, 4, 9, 3, 140, 95);
            AddTrackBar(land, 5, 9, 3, 270, 95);
            AddTrackBar(land, 6, 30, 10, 10, 146);
            AddTrackBar(land, 7, 24, 8, 140, 146);
            AddTrackBar(land, 8, 18, 6, 270, 146);
            AddTrackBar(land, 9, 8, 2, 10, 210);
            AddTrackBar(land, 10, 24, 8, 140, 210);
            AddTrackBar(land, 11, 18, 6, 270, 210);
            AddTrackBar(land, 12, 18, 6, 10, 261);
            AddTrackBar(land, 13, 24, 8, 140, 261);
            AddTrackBar(land, 14, 18, 6, 270, 261);
            AddTrackBar(land, 15, 9, 3, 10, 325);
            AddTrackBar(land, 16, 90, 30, 140, 325);
            AddTrackBar(land, 17, 18, 6, 270, 325);
            // this is for water
            AddTrackBar(water, 18, 10, 5, 10, 31);
            AddTrackBar(water, 19, 10, 5, 140, 31);
            AddTrackBar(water, 20, 16, 8, 270, 31);
            AddTrackBar(water, 21, 14, 7, 10, 95);
            AddTrackBar(water, 22, 12, 6, 140, 95);
            AddTrackBar(water, 23, 20, 10, 270, 95);
            AddTrackBar(water, 24, 24, 12, 10, 146);
        }

        /// <summary>
        /// Maximum is set before Value because a TrackBar throws when Value falls outside Minimum
        /// to Maximum. The default Maximum is 10, so setting Value to 30 first would fail.
        /// </summary>
        public void AddTrackBar(Panel panel, int index, int max, int value, int xCoords, int yCoords)
        {
            panel.Controls.Add(AllEnemies[index].enemyTrackBar);
            AllEnemies[index].enemyTrackBar.Maximum = max;
            AllEnemies[index].enemyTrackBar.Value = value;
            AllEnemies[index].enemyTrackBar.SmallChange = 1;
            AllEnemies[index].enemyTrackBar.Minimum = 0;
            AllEnemies[index].enemyTrackBar.Location = new Point(xCoords, yCoords);
            AllEnemies[index].enemyTrackBar.Height = 45;
        }

        public void AddLabelName(Panel panel, int index, string name, int[] array, int xCoords, int yCoords)
        {
            // Replaces whatever EnemyObject was stored at this index, so its label and TrackBar
            // are new controls.
            AllEnemies[index] = new EnemyObject(name, array);
            panel.Controls.Add(AllEnemies[index].identity);
            AllEnemies[index].identity.Location = new Point(xCoords, yCoords);
        }

        /// <summary>
        /// Little-endian. The 0x3FFFFF mask folds the start address into the 4 MiB buffer, so
        /// 0xC00010 reads from 0x000010. Only the start is masked, and the following bytes are not
        /// wrapped.
        /// </summary>
        public int Read24(int address)
        {
            address &= 0x3FFFFF;
            return data[address++] | data[address++] << 8 | data[address++] << 16;
        }

        public ushort Read16(int address)
        {
            address &= 0x3FFFFF;
            return (ushort)(data[address++] | data[address++] << 8);
        }

        public byte Read8(int address)
        {
            address &= 0x3FFFFF;
            return (data[address]);
        }

        /// <summary>
        /// Stores the low byte first and drops any bits above bit 23.
        /// </summary>
        public void Write24(int address, int value)
        {
            address &= 0x3FFFFF;
            data[address++] = (byte)value;
            data[address++] = (byte)(value >> 8);
            data[address++] = (byte)(value >> 16);
        }

        /// <summary>
        /// Negative values keep their two's-complement low 16 bits, so -1 becomes FF FF.
        /// </summary>
        public void Write16(int address, int value)
        {
            address &= 0x3FFFFF;
            data[address++] = (byte)value;
            data[address++] = (byte)(value >> 8);
        }

        public void Write8(int address, int value)
        {
            address &= 0x3FFFFF;
            data[address] = (byte)value;
        }

        /// <summary>
        /// Walks a stage's entity list of 8-byte records until one whose first word is 0: ID at +6,
        /// X at +2, Y at +4. Vulture always uses LUTFor3_1 as master; every other stage keeps the
        /// master that its caller passes.
        /// </summary>
        public void ScanEntityList(int address, int[] master, List<int> list, Stage stage, int[] scripts, int[] animalLUT, List<int>landBuddies, List<int> waterBuddies)
        {
            if (stage.stageName == "Vulture")
            {
                master = LUTFor3_1;
            }
            // Each record is 8 bytes long, and the loop ends at the first record whose first word
            // is 0.
            while (Read16(address) != 0)
            {
                for (int i = 0; i < master.Length; i++)
                {
                    // Once a record matches the master table, its ID at +6 is already replaced
                    // when the scripts loop reads it, so a new ID that also appears in scripts is
                    // replaced a second time.
                    if (Read16(address + 0x6) == master[i])
                    {
                        changeEntity(address, list);
                        break;
                    }
                }
                for (int i = 0; i < scripts.Length; i++)
                {
                    if (Read16(address + 0x6) == scripts[i])
                    {
                        changeEntity(address, list);
                        break;
                    }
                }

                // This reads the checkbox directly, so buddy replacement here follows the form's
                // state rather than a parameter.
                if (checkBox_animalBuddies.Checked == true)
                {
                    for (int i = 0; i < animalLUT.Length; i++)
                    {
                        if (stage.typeOfStageIsWater == true)
                        {
                            if (Read16(address + 0x6) == animalLUT[i])
                            {
                                changeEntity(address, waterBuddies);
                                break;
                            }
                        }
                        else
                        {
                            if (Read16(address + 0x6) == animalLUT[i])
                            {
                                changeEntity(address, landBuddies);
                                break;
                            }
                        }
                    }
                }
                // Moves on to the next 8-byte record.
                address += 0x8;
            }
        }

        /// <summary>
        /// Sets the record's first word to 1, which is not 0, so the scan does not treat it as the
        /// end. If the chosen ID is in wheelGnawty, the low byte becomes 4, giving the word 0x0004.
        /// Then the new ID is written at +6.
        /// </summary>
        public void changeEntity(int address, List<int> list)
        {
            Write16(address, 0x01);
            int newEnemy = list[rng.Next(0, list.Count)];
            foreach (int enemyID in wheelGnawty)
            {
                if (newEnemy == enemyID)
                {
                    Write8(address, 0x04);
                }
            }
            Write16(address + 0x6, newEnemy);
        }

        private void button_water_Click(object sender, EventArgs e)
        {
            land.Visible = false;
            water.Visible = true;
        }

        private void button_Land_Click(object sender, EventArgs e)
        {
            land.Visible = true;
            water.Visible = false;
        }

        /// <summary>
        /// Returns true only when the ID at +6, the X at +2 and the Y at +4 all equal the given
        /// values.
        /// </summary>
        public bool DiscludeObject(int address, int objectID, int x16, int y16)
        {
            if (objectID == Read16(address + 0x6) && x16 == Read16(address + 0x2) && y16 == Read16(address + 0x4))
            {
                return true;
            }

            return false;
        }

        public int returnX()
        {
            // Returns a value from -160 to 223 inclusive, since the upper bound is exclusive.
            return rng.Next(-160, 224);
        }

        public void changeColor(List<int> address, List<int> value)
        {
            // The two lists run in parallel: each value is cut to its low byte and written
            // straight into data, with no address mask.
            for (int i = 0; i < address.Count; i++)
            {
                data[address[i]] = (byte)value[i];
            }
        }

        /// <summary>
        /// Only the low byte of the ID is replaced, once: the scan stops at the first match, so the
        /// new value is not checked against the rest of master.
        /// </summary>
        public void ScanEntityList(int address, List<int> replacement, int[] master)
        {
            while (Read16(address) != 0)
            {
                for (int i = 0; i < master.Length; i++)
                {
                    if (Read16(address + 0x6) == master[i])
                    {
                        // Only the low byte of the drawn value is stored, so 0x1234 writes 0x34
                        // and leaves +7 as it was.
                        data[address + 0x6] = (byte)replacement[rng.Next(0, replacement.Count)];
                        break;
                    }
                }

                address += 0x8;
            }
        }

        private void checkBox_animalBuddies_CheckedChanged(object sender, EventArgs e)
        {
            // In dynamic mode an uncheck is undone at once. Setting Checked to true raises this
            // event again, but that second call changes nothing.
            if (radioButton_dynamic.Checked == true)
            {
                checkBox_animalBuddies.Checked = true;
            }
        }

        private void setAwfulMusic()
        {
            // The range 0xAB159 to 0xAB1A9 in steps of 3 gives 27 writes, the last at 0xAB1A7.
            // Pointers are drawn without replacement, so each is used at most once. The list must
            // hold at least 27 entries, and it stays shortened after the call.
            for (int address = 0xAB159; address < 0xAB1A9; address += 3)
            {
                int index = rng.Next(0, musicPointers24Bit.Count);
                Write24(address, musicPointers24Bit[index]);
                musicPointers24Bit.RemoveAt(index);
            }
        }

        private void checkBox_godAwfulMusic_CheckedChanged(object sender, EventArgs e)
        {
            // Each change flips the music checkbox's visibility and always leaves it checked.
            checkBox_music.Visible = !checkBox_music.Visible;
            checkBox_music.Checked = true;
        }

        private int getCheckSum()
        {
            // The largest possible sum is 0x400000 × 255, about 1.07 billion, which stays below
            // int.MaxValue, so the int cannot overflow.
            int sum = 0;
            foreach (byte item in data)
                sum += item;
            return sum;
        }

        private void copyFromASM(List<int> address, List<int> value)
        {
            for (int i = 0; i < address.Count; i++)
            {
                // Indexes data directly, without the 0x3FFFFF mask that Write8 applies.
                data[address[i]] = (byte)value[i];
            }
        }

        private void radioButton_dynamic_CheckedChanged(object sender, EventArgs e)
        {
            // These two lines make the radio pair agree with static: if static is checked, dynamic
            // is false and static stays true; otherwise dynamic becomes true.
            radioButton_dynamic.Checked = !radioButton_static.Checked;
            radioButton_static.Checked = !radioButton_dynamic.Checked;
            // This runs on every change to dynamic, including when it is cleared, so these
            // settings are applied on both transitions. It always forces bosses and animal buddies
            // on.
            water.Visible = false;
            land.Visible = false;
            likelihood.Visible = false;
            checkBox_randomizeBosses.Visible = false;
            checkBox_randomizeBosses.Checked = true;
            checkBox_animalBuddies.Checked = true;
            label_Warning.Visible = true;
            checkBox_RareDistortion.Visible = true;
        }

        private void radioButton_static_CheckedChanged(object sender, EventArgs e)
        {
            // Undoes the dynamic-only controls and shows the static weight panel again. Where both
            // handlers fire, whichever runs last decides the shared controls.
            checkBox_RareDistortion.Visible = false;
            label_Warning.Visible = false;
            land.Visible = true;
            checkBox_randomizeBosses.Visible = true;
            likelihood.Visible = true;
            radioButton_dynamic.Checked = !radioButton_static.Checked;
            radioButton_static.Checked = !radioButton_dynamic.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            // components is only disposed when disposing is true and it is not null. base.Dispose
            // always runs afterwards.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
