/*
 * Defines the lookup tables that the Form1 partial class keeps as fields, and the constructor that
 * loads code bytes into its named members. Field initializers run before the constructor body, so
 * every table here is filled before any addCode call or InitializeComponent runs. The tables are
 * plain public lists and arrays with no validation. Some values repeat within a table, and a few
 * repeat across tables.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnemyRandoV1
{
	public partial class Form1 : Form
	{
        /// <summary>
        /// Each inner list is a variable-length byte sequence with no terminator or length prefix,
        /// so its Count is its only length. Two pairs of entries hold identical bytes, so the outer
        /// list cannot serve as a set of unique keys; entries differ only by position.
        /// </summary>
        public List<List<byte>> stageAsBytes_starts = new List<List<byte>>()
        {
            //Bytes used at the start of different level names in the stage select RAM.
            new List<byte>(){77,117,102,102,105,238},
			new List<byte>(){82,111,112,101,121},
			new List<byte>(){79,114,97,110,103,45,117,116,97,110},
			new List<byte>(){66,97,114,114,101,108},
			new List<byte>(){82,101,112,116,105,108,101},
			new List<byte>(){66,111,117,110,99,121},
			new List<byte>(){77,97,110,105,99},
			new List<byte>(){69,108,101,118,97,116,111,114},
			new List<byte>(){80,108,97,116,102,111,114,109},
			new List<byte>(){84,114,105,99,107},
			new List<byte>(){84,97,110,107,101,100},
			new List<byte>(){77,105,110,101},
			new List<byte>(){87,105,110,107,121,39,115},
			new List<byte>(){77,105,115,116,121},
			new List<byte>(){83,116,111,112},
			new List<byte>(){76,111,111,112,121},
			new List<byte>(){77,105,110,101},
			new List<byte>(){80,111,105,115,111,110},
			new List<byte>(){67,114,111,99,116,111,112,117,115},
			new List<byte>(){67,111,114,97,108},
			new List<byte>(){67,108,97,109},
			new List<byte>(){77,105,108,108,115,116,111,110,101},
			new List<byte>(){84,101,109,112,108,101},
			new List<byte>(){83,110,111,119},
			new List<byte>(){73,99,101},
			new List<byte>(){84,114,101,101},
			new List<byte>(){82,111,112,101},
			new List<byte>(){86,117,108,116,117,114,101},
			new List<byte>(){70,111,114,101,115,116},
			new List<byte>(){83,108,105,112,115,108,105,100,101},
			new List<byte>(){84,111,114,99,104,108,105,103,104,116},
			new List<byte>(){79,105,108},
			new List<byte>(){66,108,97,99,107,111,117,116},
			new List<byte>(){74,117,110,103,108,101},
			new List<byte>(){75,111,110,103,111},
			new List<byte>(){77,111,110,107,101,121},
			new List<byte>(){86,105,110,101},
			new List<byte>(){71,111,114,105,108,108,97},
			new List<byte>(){75,114,101,109,107,114,111,99},
			new List<byte>(){67,104,105,109,112},
			new List<byte>(){86,101,114,121},
			new List<byte>(){78,101,99,107,121,39,115},
			new List<byte>(){66,117,109,98,108,101},
			new List<byte>(){82,101,97,108,108,121},
			new List<byte>(){66,111,115,115},
			new List<byte>(){78,101,99,107,121,39,115},
			new List<byte>(){71,97,110,103,45,80,108,97,110,107},
			new List<byte>(){67,114,97,110,107,121,39,115},
			new List<byte>(){70,117,110,107,121,39,115},
			new List<byte>(){67,97,110,100,121,39,115},
		};

		/// <summary>
		/// Every entry starts with byte 32, so each one can follow a sequence from
		/// stageAsBytes_starts directly. The lists differ in length, from five bytes up to sixteen.
		/// </summary>
		public List<List<byte>> stageAsBytes_endings = new List<List<byte>>()
        {
			//Bytes that might be used at the end of a stage name in the stage select RAM.
			new List<byte>(){32,82,97,109,112,97,103,229},
			new List<byte>(){32,71,97,110,231},
			new List<byte>(){32,67,97,110,110,111,110,32,67,97,110,121,111,238},
			new List<byte>(){32,82,117,109,98,108,229},
			new List<byte>(){32,66,111,110,97,110,122,225},
			new List<byte>(){32,77,105,110,99,101,114,243},
			new List<byte>(){32,65,110,116,105,99,243},
			new List<byte>(){32,80,101,114,105,108,243},
			new List<byte>(){32,84,114,97,99,107,32,84,114,101,235},
			new List<byte>(){32,85,112,32,84,114,111,117,98,108,229},
			new List<byte>(){32,67,97,114,116,32,77,97,100,110,101,115,243},
			new List<byte>(){32,87,97,108,107,119,97,249}, //Walkway	
			new List<byte>(){32,77,105,110,229}, //Mine
			new List<byte>(){32,38,32,71,111,32,83,116,97,116,105,111,238}, //& Go Station
			new List<byte>(){32,76,105,103,104,116,243}, //Lights
			new List<byte>(){32,67,97,114,116,32,67,97,114,110,97,103,229}, //Cart Carnage
			new List<byte>(){32,80,111,110,228}, //Pond
			new List<byte>(){32,67,104,97,115,229}, //Chase
			new List<byte>(){32,67,97,112,101,114,243}, //Capers
		    new List<byte>(){32,67,105,116,249}, //City
		    new List<byte>(){32,77,97,121,104,101,237}, //Mayhem
		    new List<byte>(){32,84,101,109,112,101,115,244}, //Tempest
			new List<byte>(){32,66,97,114,114,101,108,32,66,108,97,115,244}, //Barrel Blast
			new List<byte>(){32,65,103,101,32,65,108,108,101,249}, //Age Alley
			new List<byte>(){32,84,111,112,32,84,111,119,238}, //Top Town
			new List<byte>(){32,66,114,105,100,103,101,32,82,117,109,98,108,229}, //Bridge Rumble
			new List<byte>(){32,67,117,108,116,117,114,229}, //Culture
			new List<byte>(){32,70,114,101,110,122,249}, //Frenzy
			new List<byte>(){32,82,105,100,229}, //Ride
			new List<byte>(){32,84,114,111,117,98,108,229}, //Trouble
			new List<byte>(){32,68,114,117,109,32,65,108,108,101,249}, //Drum Alley
			new List<byte>(){32,66,97,115,101,109,101,110,244}, //Basement
			new List<byte>(){32,72,105,106,105,110,120,243}, //Hijinxs
		    new List<byte>(){32,74,117,110,103,108,229}, //Jungle
			new List<byte>(){32,77,105,110,101,243}, //Mines
		    new List<byte>(){32,86,97,108,108,101,249}, //Valley
			new List<byte>(){32,71,108,97,99,105,101,242}, //Glacier
		    new List<byte>(){32,73,110,100,117,115,116,114,105,101,115,32,73,110,99,174}, //Industries Inc.
			new List<byte>(){32,67,97,118,101,114,110,243}, //Caverns
			new List<byte>(){32,71,110,97,119,116,121,39,115,32,76,97,105,242}, //Gnawty's Lair
			new List<byte>(){32,78,117,116,243}, //Nuts
			new List<byte>(){32,66,32,82,117,109,98,108,229}, //B Rumble
			new List<byte>(){32,71,110,97,119,116,121,32,82,97,109,112,97,103,229}, //Gnawty Rampage
			new List<byte>(){32,68,117,109,98,32,68,114,117,237}, //Dumb Drum
			new List<byte>(){32,82,101,118,101,110,103,229}, //Revenge
			new List<byte>(){32,71,97,108,108,101,111,238}, //Galleon
			new List<byte>(){32,67,97,98,105,238}, //Cabin
			new List<byte>(){32,70,108,105,103,104,116,243}, //Flights
			new List<byte>(){32,83,97,118,101,32,80,111,105,110,244} //Save Point
		};

		/// <summary>
		/// Fixed at 25 slots, and every slot starts as null until code stores an EnemyObject in it,
		/// so readers must check for null.
		/// </summary>
		public EnemyObject[] AllEnemies = new EnemyObject[25];
		/// <summary>
		/// Starts empty and is filled elsewhere at run time, unlike the fixed tables around it.
		/// </summary>
		public List<int> MCClist = new List<int>();

		/// <summary>
		/// Values are in ascending order, and many neighbours are 32 apart. A lookup that relies on
		/// sorting would work here but not on beta.
		/// </summary>
		public int[] scripts = { 34804, 34836, 35492, 35816, 36804, 36836, 36868, 36932, 36964, 36996, 37836, 37868, 37908, 38900,
		40956, 41996, 42028, 42060, 42092, 42164, 42212, 42276, 42308, 42340, 44008, 44048, 46576, 46608, 46640, 48376, 48408, 48440, 48464, 48512,
		48552, 48584, 48616, 48648, 49920, 50952, 51056, 51088, 51120, 51152, 51184, 51864, 55802, 58226, 58258, 58290, 59676, 59708 };

		/// <summary>
		/// Not sorted: the first three values are larger than most of those that follow. Three
		/// values, 46109, 46369 and 46383, also appear in fallingKillableEnemies.
		/// </summary>
		public int[] beta = { 50595, 50605, 50615, 39337, 39399, 39825, 42145, 42159, 40393, 41015, 45173, 45769, 45867, 46109,
		46369, 46383, 46411, 46439, 46489, 47223, 47273, 48353, 48371, 48467, 48583, 48593, 48603, 50429, 50439, 50449, 50967, 50987,
		58635, 58649 };

		/// <summary>
		/// Every value comes from buddyLUT, with repeats. Of the 10 entries, 37299 and 37327 fill
		/// three each, 37359 fills two, and 37313 and 37341 fill one each.
		/// </summary>
		public List<int> animalBuddiesLand = new List<int>() { 37299, 37299, 37299, 37313, 37327, 37327, 37327, 37341, 37359, 37359 };

		/// <summary>
		/// Drawn from the same five buddyLUT values as the land list but weighted very differently.
		/// 13 of the 19 entries are 37341, while 37299 and 37313 appear only once each.
		/// </summary>
		public List<int> animalBuddiesWater = new List<int>() { 37299, 37313, 37327, 37327, 37341, 37341, 37341, 37341, 37341, 37341,
		37341, 37341, 37341, 37341, 37341, 37341, 37341, 37359, 37359 };

		/// <summary>
		/// Holds the five distinct values that both animal buddy lists draw from, each listed once
		/// in ascending order.
		/// </summary>
		public int[] buddyLUT = { 37299, 37313, 37327, 37341, 37359 };

		/// <summary>
		/// Four values that are not in ascending order (50847 comes before 50833), so their
		/// position carries meaning that sorting would lose.
		/// </summary>
		public int[] mccLUT = { 50805, 50847, 50833, 50861 };

		/// <summary>
		/// Every value is below 16,777,216, so each fits in three bytes as the name implies.
		/// 15320740 appears twice in a row, and the run 14670772, 13882500, 12675972, 12976128,
		/// 15842136 appears twice back to back.
		/// </summary>
		public List<int> musicPointers24Bit = new List<int>() { 14415320, 15320740, 15320740, 9081697, 13172736, 13174840, 9076736,
		13180152, 13188031, 14929319, 13176707, 14620240, 15766974, 12910592, 12970950, 12725964, 9079909, 14670772, 13882500, 12675972,
		12976128, 15842136, 14670772, 13882500, 12675972, 12976128, 15842136 };

		/// <summary>
		/// A List rather than an array, with a single entry, so it can grow at run time.
		/// </summary>
		public List<int> landList = new List<int>() { 39521 };

		/// <summary>
		/// Unsorted, and its last three values repeat entries from beta, so one value can sit in
		/// both tables at once.
		/// </summary>
		public int[] fallingKillableEnemies = { 37955, 38125, 38203, 38285, 38465, 38501, 38537, 38573, 38591, 38609, 38865, 38875,
		38899, 39091, 39105, 39123, 39141, 39253, 39267, 40143, 40153, 40163, 39811, 39839, 39853, 42087, 42097, 42107, 46397, 46425,
		46453, 46471, 46525, 46539, 46563, 47973, 47991, 46109, 46369, 46383 };

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The tables above are already filled when this body starts. It then makes a series of
		/// addCode calls, each passing a new byte array to one named member, and only after those
		/// does it call InitializeComponent.
		/// </summary>
		public Form1()
		{
			// Each call builds a fresh array, so no array is shared between members. The hex
			// values are passed exactly as written.
			Hijinx.addCode(new byte[] { 0x08, 0x16, 0x0E, 0x25, 0x5F, 0x6E });
			// The longest code list, given in ascending hex order.
			Bonus.addCode(new byte[] { 0x02, 0x03, 0x04, 0x05, 0x06, 0x11, 0x1A, 0x1B, 0x1C, 0x1E, 0x1F, 0x20, 0x32, 0x33, 0x37, 0x48, 0x49, 
			0x4A, 0x4B, 0x4D, 0x4E, 0x4F, 0x50, 0x52, 0x53, 0x55, 0x56, 0x57, 0x5A, 0x5B, 0x5D, 0x60, 0x61, 0x63, 0x64, 0x66, 0x67, 0x69, 
			0x6A, 0x6B, 0x6C, 0x97, 0x98, 0x9A, 0x9B, 0x9C, 0x9D, 0x9E, 0x9F, 0xA0, 0xA1, 0xA2, 0xA3, 0xB3, 0xB4, 0xB7, 0xB8, 0xB9, 0xBE, 
			0xC1, 0xC3, 0xC5, 0xC6, 0xCA, 0xD4, 0xD5, 0xD7, 0xDC });
			Capers.addCode(new byte[] { 0xBF, 0xC0 });
			Treetop.addCode(new byte[] { 0x54, 0x5E, 0xA4, 0xA9, 0xB5, 0xB6 });
			Winky.addCode(new byte[] { 0x51 });
			Reptile.addCode(new byte[] { 0x01, 0x09, 0x0B, 0x26, 0xE0, 0xC9 });
			Bouncey.addCode(new byte[] { 0x07, 0x10, 0x15, 0x78, 0x79 });
			Misty.addCode(new byte[] { 0x0A, 0x2D, 0x80, 0x81 });
			Ropey.addCode(new byte[] { 0x0C, 0x0F, 0x6F, 0x70 });
			Ogang.addCode(new byte[] { 0x0D, 0x1D, 0x72, 0x73, 0x74, 0x75 });
			Mincers.addCode(new byte[] { 0x12, 0x29, 0x7A, 0x7B, 0x7C, 0x99 });
			Torchlight.addCode(new byte[] { 0x13, 0x14, 0x5C, 0xC2, 0xC4 });
			BCC.addCode(new byte[] { 0x17, 0x19, 0x46, 0x76, 0x77 });
			Antics.addCode(new byte[] { 0x18, 0x23, 0x7D, 0x7E, 0x7F });
			PoisonPond.addCode(new byte[] { 0x22, 0x2A, 0xE1 });
			SnowBarrel.addCode(new byte[] { 0x24, 0x28, 0x94, 0x95, 0x96 });
			MCC.addCode(new byte[] { 0x2E, 0x38, 0xCC });
			Perils.addCode(new byte[] { 0x2B, 0x2C, 0x86, 0x87 });
			TTT.addCode(new byte[] { 0x2F, 0x39, 0x88, 0x89, 0x8A, 0xBD });
			TUT.addCode(new byte[] { 0x30, 0x3A, 0x8B, 0xE2 });
			StopGo.addCode(new byte[] { 0x31, 0x3C, 0x82, 0x83, 0xCD });
			Millstone.addCode(new byte[] { 0x35, 0x42, 0x58, 0xAE, 0xAF, 0xB0 });
			Loopy.addCode(new byte[] { 0x36, 0x3D, 0x84, 0x85 });
			MCM.addCode(new byte[] { 0x3B, 0x8C, 0x8D, 0x8E, 0x27 });
			Croc.addCode(new byte[] { 0x3E, 0x3F, 0x68, 0xE3 });
			ODA.addCode(new byte[] { 0x40, 0x44, 0x8F, 0x90, 0x91 });
			BoB.addCode(new byte[] { 0x41, 0x45, 0x92, 0x93 });
			Tempest.addCode(new byte[] { 0x43, 0x59, 0xB1, 0xB2 });
			Slipslide.addCode(new byte[] { 0x62, 0x6D, 0xAB, 0xC7, 0xC8, 0xCB });
			Vulture.addCode(new byte[] { 0x65, 0xA5, 0xAA, 0xBA, 0xBB, 0xBC });
			IceAge.addCode(new byte[] { 0xA7, 0xA8, 0xAC, 0xAD, 0xE5 });
			RBR.addCode(new byte[] { 0xCE, 0xCF, 0xD6, 0xD8 });
			Frenzy.addCode(new byte[] { 0xD0, 0xD1, 0xDB, 0xDD });
			// Winky's second addCode call in this constructor; it passes a separate array from the
			// single byte given earlier, so Winky is handed two arrays in turn.
			Winky.addCode(new byte[] { 0xD9, 0xDA });
			Clam.addCode(new byte[] { 0xDE, 0xDF, 0xE4 });
			// Runs last, after every addCode call, so the designer-built controls do not yet exist
			// while the code bytes are being loaded.
			InitializeComponent();
		}
	}
}
