// Stand-in image maker: the game's ROM image is not on these machines, so this writes a 4 MiB image
// laid out from the program's own tables. At each stage's stageOffset it puts an entity list of
// 8-byte records (word 1, X, Y, ID): four enemies that the stage's scan replaces, one script ID and
// one animal crate, closed by a zero word. Every other byte is chosen so that the image sums to the
// byte-sum that the loader requires. Form1 builds controls, so this needs a display (xvfb-run).
using System.IO;

namespace EnemyRandoV1
{
    public static class ImageMaker
    {
        public const int CheckSum = 0x1539EF80;

        static void Main(string[] args)
        {
            File.WriteAllBytes(args[0], Make(new Form1()));
        }

        public static byte[] Make(Form1 form)
        {
            byte[] image = new byte[0x400000];
            bool[] listed = new bool[image.Length];
            long sum = 0;
            void Put(int address, int value)
            {
                for (int b = 0; b < 2; b++, value >>= 8)
                {
                    image[address + b] = (byte)value;
                    listed[address + b] = true;
                    sum += (byte)value;
                }
            }
            for (int i = 0; i < Form1.arrayOfStages.Length; i++)
            {
                Stage stage = Form1.arrayOfStages[i];
                int[] master = stage == Form1.Vulture ? Form1.LUTFor3_1 : stage == Form1.MCC ? form.mccLUT : Form1.masterLUT;
                int[] ids = { master[(4 * i) % master.Length], master[(4 * i + 1) % master.Length],
                    master[(4 * i + 2) % master.Length], master[(4 * i + 3) % master.Length],
                    form.scripts[i % form.scripts.Length], form.buddyLUT[i % form.buddyLUT.Length] };
                int address = stage.stageOffset;
                for (int n = 0; n < ids.Length; n++, address += 8)
                {
                    Put(address, 1);
                    Put(address + 2, 0x100 + 0x40 * n);
                    Put(address + 4, 0x80);
                    Put(address + 6, ids[n]);
                }
                Put(address, 0);
            }
            long free = 0;
            foreach (bool used in listed)
                if (!used) free++;
            long rest = CheckSum - sum, spread = 0;
            for (int j = 0; j < image.Length; j++)
            {
                if (listed[j]) continue;
                image[j] = (byte)(rest / free + (spread++ < rest % free ? 1 : 0));
            }
            return image;
        }
    }
}
