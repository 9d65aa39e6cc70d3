using System.Collections.Generic;

namespace EnemyRandoV1
{
    public class Stage
    {
        public string stageName;
        // Where the stage's entity list of 8-byte records starts in the image.
        public int stageOffset;
        public bool typeOfStageIsWater;
        public List<byte> levelCodes = new List<byte>();
        // The weighted list that StepThroughEnemyArray fills.
        public List<int> objectsInThisStage = new List<int>();

        public void addCode(byte[] codes)
        {
            levelCodes.AddRange(codes);
        }
    }
}
