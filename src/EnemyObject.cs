/*
 * Pairs a named label and trackbar with a pool of enemy IDs, and appends as many random picks from
 * that pool to a caller's list as the trackbar's value.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EnemyRandoV1
{
    public class EnemyObject
    {
        public int[] enemyArray;
        public Label identity;
        public TrackBar enemyTrackBar;

        public EnemyObject(string name, int[] array)
        {
            enemyArray = array;
            identity = new Label();
            identity.Text = name;
            enemyTrackBar = new TrackBar();
        }

        public void AddObjectToList(List<int> list, Random rng)
        {
            for (int e = enemyTrackBar.Value; e > 0; e--)
            {
                // Picks with replacement, so the same ID can be added more than once.
                list.Add(enemyArray[rng.Next(0, enemyArray.Length)]);
            }
        }

        public static int test = 13;
    }
}
