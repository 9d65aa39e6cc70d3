using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace EnemyRandoV1
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Builds the settings window; most option controls start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.button1 = new System.Windows.Forms.Button();
            this.land = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.button_water = new System.Windows.Forms.Button();
            this.trackBar7 = new System.Windows.Forms.TrackBar();
            this.trackBar8 = new System.Windows.Forms.TrackBar();
            this.trackBar9 = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.button_Randomize = new System.Windows.Forms.Button();
            this.water = new System.Windows.Forms.Panel();
            this.button_Land = new System.Windows.Forms.Button();
            this.likelihood = new System.Windows.Forms.Label();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.checkBox_animalBuddies = new System.Windows.Forms.CheckBox();
            this.checkBox_randomizeBosses = new System.Windows.Forms.CheckBox();
            this.toolTip_gameMode = new System.Windows.Forms.ToolTip(this.components);
            this.radioButton_static = new System.Windows.Forms.RadioButton();
            this.radioButton_dynamic = new System.Windows.Forms.RadioButton();
            this.checkBox_colors = new System.Windows.Forms.CheckBox();
            this.toolTip_colors = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_RandomizeBosses = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_kRool = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_animalBuddies = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_randomize = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_landPanel = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_waterPanel = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_music = new System.Windows.Forms.CheckBox();
            this.checkBox_RareDistortion = new System.Windows.Forms.CheckBox();
            this.label_Warning = new System.Windows.Forms.Label();
            this.checkBox_godAwfulMusic = new System.Windows.Forms.CheckBox();
            this.toolTip_music = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_godAwfulMusic = new System.Windows.Forms.ToolTip(this.components);
            this.toolTip_rareDistortion = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxchaos = new System.Windows.Forms.CheckBox();
            this.toolTip_chaos = new System.Windows.Forms.ToolTip(this.components);
            this.checkBox_randomizeStageNames = new System.Windows.Forms.CheckBox();
            this.land.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).BeginInit();
            this.water.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(176, 602);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Randomize";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            // 
            // land
            // 
            this.land.Controls.Add(this.label1);
            this.land.Controls.Add(this.button_water);
            this.land.Controls.Add(this.trackBar7);
            this.land.Controls.Add(this.trackBar8);
            this.land.Controls.Add(this.trackBar9);
            this.land.Controls.Add(this.label10);
            this.land.Controls.Add(this.label11);
            this.land.Controls.Add(this.label12);
            this.land.Location = new System.Drawing.Point(33, 88);
            this.land.Name = "land";
            this.land.Size = new System.Drawing.Size(375, 404);
            this.land.TabIndex = 8;
            this.toolTip_landPanel.SetToolTip(this.land, "Frequency in which enemies appear");
            this.land.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(292, 360);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 39);
            this.label1.TabIndex = 60;
            this.label1.Text = "Only appears\r\nin some\r\nlevels";
            // 
            // button_water
            // 
            this.button_water.Location = new System.Drawing.Point(178, 376);
            this.button_water.Name = "button_water";
            this.button_water.Size = new System.Drawing.Size(75, 23);
            this.button_water.TabIndex = 64;
            this.button_water.Text = "Water";
            this.button_water.UseVisualStyleBackColor = true;
            this.button_water.Click += new System.EventHandler(this.button_water_Click);
            // 
            // trackBar7
            // 
            this.trackBar7.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.trackBar7.LargeChange = 2;
            this.trackBar7.Location = new System.Drawing.Point(112, 579);
            this.trackBar7.Maximum = 8;
            this.trackBar7.Minimum = 1;
            this.trackBar7.Name = "trackBar7";
            this.trackBar7.Size = new System.Drawing.Size(104, 45);
            this.trackBar7.TabIndex = 51;
            this.trackBar7.Tag = "Kritter";
            this.trackBar7.Value = 1;
            // 
            // trackBar8
            // 
            this.trackBar8.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.trackBar8.LargeChange = 2;
            this.trackBar8.Location = new System.Drawing.Point(241, 579);
            this.trackBar8.Maximum = 8;
            this.trackBar8.Minimum = 1;
            this.trackBar8.Name = "trackBar8";
            this.trackBar8.Size = new System.Drawing.Size(104, 45);
            this.trackBar8.TabIndex = 50;
            this.trackBar8.Tag = "Kritter";
            this.trackBar8.Value = 1;
            // 
            // trackBar9
            // 
            this.trackBar9.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.trackBar9.LargeChange = 2;
            this.trackBar9.Location = new System.Drawing.Point(-1, 579);
            this.trackBar9.Maximum = 8;
            this.trackBar9.Minimum = 1;
            this.trackBar9.Name = "trackBar9";
            this.trackBar9.Size = new System.Drawing.Size(104, 45);
            this.trackBar9.TabIndex = 49;
            this.trackBar9.Tag = "Kritter";
            this.trackBar9.Value = 1;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(256, 563);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(30, 13);
            this.label10.TabIndex = 48;
            this.label10.Text = "Army";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(127, 563);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 13);
            this.label11.TabIndex = 47;
            this.label11.Text = "Slippa";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(-11, 563);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 46;
            this.label12.Text = "Klump";
            // 
            // button_Randomize
            // 
            this.button_Randomize.Location = new System.Drawing.Point(211, 510);
            this.button_Randomize.Name = "button_Randomize";
            this.button_Randomize.Size = new System.Drawing.Size(75, 23);
            this.button_Randomize.TabIndex = 64;
            this.button_Randomize.Text = "Randomize!";
            this.toolTip_randomize.SetToolTip(this.button_Randomize, "SGQF");
            this.button_Randomize.UseVisualStyleBackColor = true;
            this.button_Randomize.Visible = false;
            this.button_Randomize.Click += new System.EventHandler(this.button_Randomize_Click);
            // 
            // water
            // 
            this.water.Controls.Add(this.button_Land);
            this.water.Location = new System.Drawing.Point(32, 88);
            this.water.Name = "water";
            this.water.Size = new System.Drawing.Size(376, 404);
            this.water.TabIndex = 65;
            this.water.Visible = false;
            // 
            // button_Land
            // 
            this.button_Land.Location = new System.Drawing.Point(179, 376);
            this.button_Land.Name = "button_Land";
            this.button_Land.Size = new System.Drawing.Size(75, 23);
            this.button_Land.TabIndex = 59;
            this.button_Land.Text = "Land";
            this.button_Land.UseVisualStyleBackColor = true;
            this.button_Land.Click += new System.EventHandler(this.button_Land_Click);
            // 
            // likelihood
            // 
            this.likelihood.AutoSize = true;
            this.likelihood.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.likelihood.Location = new System.Drawing.Point(169, 61);
            this.likelihood.Name = "likelihood";
            this.likelihood.Size = new System.Drawing.Size(96, 24);
            this.likelihood.TabIndex = 70;
            this.likelihood.Text = "Likelihood";
            this.likelihood.Visible = false;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadToolStripMenuItem
            // 
            this.loadToolStripMenuItem.Name = "loadToolStripMenuItem";
            this.loadToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.loadToolStripMenuItem.Text = "Load";
            this.loadToolStripMenuItem.Click += new System.EventHandler(this.loadToolStripMenuItem_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(501, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // checkBox_animalBuddies
            // 
            this.checkBox_animalBuddies.AutoSize = true;
            this.checkBox_animalBuddies.Location = new System.Drawing.Point(412, 173);
            this.checkBox_animalBuddies.Name = "checkBox_animalBuddies";
            this.checkBox_animalBuddies.Size = new System.Drawing.Size(82, 43);
            this.checkBox_animalBuddies.TabIndex = 71;
            this.checkBox_animalBuddies.Text = "Randomize \r\nanimal\r\nbuddies";
            this.toolTip_animalBuddies.SetToolTip(this.checkBox_animalBuddies, "Randomize the animal crates");
            this.checkBox_animalBuddies.UseVisualStyleBackColor = true;
            this.checkBox_animalBuddies.Visible = false;
            this.checkBox_animalBuddies.CheckedChanged += new System.EventHandler(this.checkBox_animalBuddies_CheckedChanged);
            // 
            // checkBox_randomizeBosses
            // 
            this.checkBox_randomizeBosses.AutoSize = true;
            this.checkBox_randomizeBosses.Location = new System.Drawing.Point(414, 122);
            this.checkBox_randomizeBosses.Name = "checkBox_randomizeBosses";
            this.checkBox_randomizeBosses.Size = new System.Drawing.Size(82, 30);
            this.checkBox_randomizeBosses.TabIndex = 72;
            this.checkBox_randomizeBosses.Text = "Randomize \r\nbosses";
            this.toolTip_RandomizeBosses.SetToolTip(this.checkBox_randomizeBosses, "Not race friendly\r\n(default on \'ultimate\')");
            this.checkBox_randomizeBosses.UseVisualStyleBackColor = true;
            this.checkBox_randomizeBosses.Visible = false;
            // 
            // radioButton_static
            // 
            this.radioButton_static.AutoSize = true;
            this.radioButton_static.Checked = true;
            this.radioButton_static.Location = new System.Drawing.Point(78, 46);
            this.radioButton_static.Name = "radioButton_static";
            this.radioButton_static.Size = new System.Drawing.Size(52, 17);
            this.radioButton_static.TabIndex = 80;
            this.radioButton_static.TabStop = true;
            this.radioButton_static.Text = "Static";
            this.toolTip_gameMode.SetToolTip(this.radioButton_static, "Fully customize the game! Decide which\r\nenemies spawn");
            this.radioButton_static.UseVisualStyleBackColor = true;
            this.radioButton_static.Visible = false;
            this.radioButton_static.CheckedChanged += new System.EventHandler(this.radioButton_static_CheckedChanged);
            // 
            // radioButton_dynamic
            // 
            this.radioButton_dynamic.AutoSize = true;
            this.radioButton_dynamic.Location = new System.Drawing.Point(288, 46);
            this.radioButton_dynamic.Name = "radioButton_dynamic";
            this.radioButton_dynamic.Size = new System.Drawing.Size(66, 17);
            this.radioButton_dynamic.TabIndex = 81;
            this.radioButton_dynamic.Text = "Dynamic";
            this.toolTip_gameMode.SetToolTip(this.radioButton_dynamic, "The ultimate experience! Enemies are\r\nrandomized on creation! Bosses are, \r\nby de" +
        "fault, randomized");
            this.radioButton_dynamic.UseVisualStyleBackColor = true;
            this.radioButton_dynamic.Visible = false;
            this.radioButton_dynamic.CheckedChanged += new System.EventHandler(this.radioButton_dynamic_CheckedChanged);
            // 
            // checkBox_colors
            // 
            this.checkBox_colors.AutoSize = true;
            this.checkBox_colors.Location = new System.Drawing.Point(416, 246);
            this.checkBox_colors.Name = "checkBox_colors";
            this.checkBox_colors.Size = new System.Drawing.Size(82, 30);
            this.checkBox_colors.TabIndex = 75;
            this.checkBox_colors.Text = "Randomize \r\ncolors";
            this.toolTip_colors.SetToolTip(this.checkBox_colors, "Be one of 8 randomized colors!");
            this.checkBox_colors.UseVisualStyleBackColor = true;
            this.checkBox_colors.Visible = false;
            // 
            // checkBox_music
            // 
            this.checkBox_music.AutoSize = true;
            this.checkBox_music.Location = new System.Drawing.Point(417, 316);
            this.checkBox_music.Name = "checkBox_music";
            this.checkBox_music.Size = new System.Drawing.Size(79, 30);
            this.checkBox_music.TabIndex = 76;
            this.checkBox_music.Text = "Randomize\r\nmusic";
            this.toolTip_music.SetToolTip(this.checkBox_music, "Randomize music");
            this.checkBox_music.UseVisualStyleBackColor = true;
            this.checkBox_music.Visible = false;
            // 
            // checkBox_RareDistortion
            // 
            this.checkBox_RareDistortion.AutoSize = true;
            this.checkBox_RareDistortion.Location = new System.Drawing.Point(356, 503);
            this.checkBox_RareDistortion.Name = "checkBox_RareDistortion";
            this.checkBox_RareDistortion.Size = new System.Drawing.Size(96, 17);
            this.checkBox_RareDistortion.TabIndex = 77;
            this.checkBox_RareDistortion.Text = "Rare Distortion";
            this.toolTip_rareDistortion.SetToolTip(this.checkBox_RareDistortion, "Adds various things from DKDC,\r\nincluding jumping enemies!");
            this.checkBox_RareDistortion.UseVisualStyleBackColor = true;
            this.checkBox_RareDistortion.Visible = false;
            // 
            // label_Warning
            // 
            this.label_Warning.AutoSize = true;
            this.label_Warning.Location = new System.Drawing.Point(285, 523);
            this.label_Warning.Name = "label_Warning";
            this.label_Warning.Size = new System.Drawing.Size(206, 13);
            this.label_Warning.TabIndex = 60;
            this.label_Warning.Text = "WARNING! May make 101 unachievable.";
            this.label_Warning.Visible = false;
            // 
            // checkBox_godAwfulMusic
            // 
            this.checkBox_godAwfulMusic.AutoSize = true;
            this.checkBox_godAwfulMusic.Location = new System.Drawing.Point(417, 390);
            this.checkBox_godAwfulMusic.Name = "checkBox_godAwfulMusic";
            this.checkBox_godAwfulMusic.Size = new System.Drawing.Size(78, 30);
            this.checkBox_godAwfulMusic.TabIndex = 78;
            this.checkBox_godAwfulMusic.Text = "God Awful \r\nMusic";
            this.toolTip_godAwfulMusic.SetToolTip(this.checkBox_godAwfulMusic, "This is bad...");
            this.checkBox_godAwfulMusic.UseVisualStyleBackColor = true;
            this.checkBox_godAwfulMusic.Visible = false;
            this.checkBox_godAwfulMusic.CheckedChanged += new System.EventHandler(this.checkBox_godAwfulMusic_CheckedChanged);
            // 
            // checkBoxchaos
            // 
            this.checkBoxchaos.AutoSize = true;
            this.checkBoxchaos.Location = new System.Drawing.Point(416, 462);
            this.checkBoxchaos.Name = "checkBoxchaos";
            this.checkBoxchaos.Size = new System.Drawing.Size(56, 17);
            this.checkBoxchaos.TabIndex = 79;
            this.checkBoxchaos.Text = "Chaos";
            this.toolTip_chaos.SetToolTip(this.checkBoxchaos, resources.GetString("checkBoxchaos.ToolTip"));
            this.checkBoxchaos.UseVisualStyleBackColor = true;
            this.checkBoxchaos.Visible = false;
            // 
            // checkBox_randomizeStageNames
            // 
            this.checkBox_randomizeStageNames.AutoSize = true;
            this.checkBox_randomizeStageNames.Location = new System.Drawing.Point(413, 70);
            this.checkBox_randomizeStageNames.Name = "checkBox_randomizeStageNames";
            this.checkBox_randomizeStageNames.Size = new System.Drawing.Size(86, 30);
            this.checkBox_randomizeStageNames.TabIndex = 82;
            this.checkBox_randomizeStageNames.Text = "Randomize \r\nstage names";
            this.checkBox_randomizeStageNames.UseVisualStyleBackColor = true;
            this.checkBox_randomizeStageNames.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(501, 545);
            this.Controls.Add(this.checkBox_randomizeStageNames);
            this.Controls.Add(this.radioButton_dynamic);
            this.Controls.Add(this.radioButton_static);
            this.Controls.Add(this.checkBoxchaos);
            this.Controls.Add(this.checkBox_godAwfulMusic);
            this.Controls.Add(this.label_Warning);
            this.Controls.Add(this.checkBox_RareDistortion);
            this.Controls.Add(this.checkBox_music);
            this.Controls.Add(this.checkBox_colors);
            this.Controls.Add(this.checkBox_randomizeBosses);
            this.Controls.Add(this.checkBox_animalBuddies);
            this.Controls.Add(this.likelihood);
            this.Controls.Add(this.water);
            this.Controls.Add(this.button_Randomize);
            this.Controls.Add(this.land);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.menuStrip1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "DKC Randomizer";
            this.land.ResumeLayout(false);
            this.land.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar9)).EndInit();
            this.water.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
