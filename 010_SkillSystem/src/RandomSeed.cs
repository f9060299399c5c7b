using System.Collections.Generic;

namespace SkillSystem
{
    /// <summary>
    /// Per-character random streams that every client rolls alike: a cast sends its seed with the
    /// skill, and each client sets both streams of that character from it. getRandom and random
    /// draw from the character's stream (skill choice, sounds), getBattleRandom from its hit
    /// stream (hit and debuff rolls). A character without a seed yet starts from its pvpId.
    /// Each draw is one step of a linear congruential generator.
    /// </summary>
    public class RandomSeed
    {
        public static Dictionary<int, int> charDRandeomSeed = new Dictionary<int, int>();
        public static Dictionary<int, int> charD_Hurt_RandeomSeed = new Dictionary<int, int>();

        /// <summary>
        /// A new seed for a cast that this client starts.
        /// </summary>
        public static int getSeedBegin()
        {
            return UnityEngine.Random.Range(1, int.MaxValue);
        }

        /// <summary>
        /// In [0, 1).
        /// </summary>
        public static float getRandom(int pvpId)
        {
            return next(charDRandeomSeed, pvpId);
        }

        /// <summary>
        /// In [0, 1), from the hit stream.
        /// </summary>
        public static float getBattleRandom(int pvpId)
        {
            return next(charD_Hurt_RandeomSeed, pvpId);
        }

        /// <summary>
        /// A whole number from 0 to n - 1.
        /// </summary>
        public static int random(int pvpId, int n)
        {
            int r = (int)(getRandom(pvpId) * n);
            return r < n ? r : n - 1;
        }

        static float next(Dictionary<int, int> streams, int pvpId)
        {
            int seed;
            if (!streams.TryGetValue(pvpId, out seed))
                seed = pvpId;
            seed = (int)(((uint)seed * 214013u + 2531011u) & 0x7fffffff);
            streams[pvpId] = seed;
            return (seed >> 16) / 32768f;
        }
    }
}
