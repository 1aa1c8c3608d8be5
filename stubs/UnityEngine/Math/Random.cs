// Stand-in for UnityEngine.Random (Unity engine): seedable global random source built on System.Random.
using System;

namespace UnityEngine
{
    public static class Random
    {
        private static System.Random s_Random = new System.Random();

        /// <summary>Reseeds the shared generator; the same seed gives the same sequence.</summary>
        public static void InitState(int seed) => s_Random = new System.Random(seed);

        /// <summary>Uniform in [0, 1], both ends included.</summary>
        public static float value => (float)(s_Random.Next(0, 16777217) / 16777216.0);

        /// <summary>Float in [min, max], both ends included.</summary>
        public static float Range(float minInclusive, float maxInclusive) => minInclusive + (maxInclusive - minInclusive) * value;

        /// <summary>Int in [min, max); returns min when max &lt;= min.</summary>
        public static int Range(int minInclusive, int maxExclusive)
            => maxExclusive <= minInclusive ? minInclusive : s_Random.Next(minInclusive, maxExclusive);

        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = s_Random.NextDouble() * Math.PI * 2.0;
                double radius = Math.Sqrt(s_Random.NextDouble());
                return new Vector2((float)(Math.Cos(angle) * radius), (float)(Math.Sin(angle) * radius));
            }
        }
    }
}
