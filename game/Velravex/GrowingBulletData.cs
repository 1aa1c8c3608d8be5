namespace Velravex
{
    /// <summary>
    /// Runtime growth state of one bullet, built from the authored base data. A struct: systems
    /// change a copy and write it back with ReplaceGrowingBullet.
    /// </summary>
    public struct GrowingBulletData
    {
        public float SizeMultiplier { get; }
        public float DamageMultiplier { get; }
        public float ChangeDuration { get; }
        public bool ShouldDestroyOnMaxSize { get; }
        public bool ShouldNotDestroyOnHit { get; }

        /// <summary>
        /// Seconds grown so far.
        /// </summary>
        public float GrowingProgressDuration { get; set; }

        /// <summary>
        /// Set once the starting values were captured on the first frame.
        /// </summary>
        public bool MaxDefined { get; set; }
        public float StartingSize { get; set; }
        public float StartingDamage { get; set; }
        public float MaxSize { get; set; }
        public float MaxDamage { get; set; }

        public GrowingBulletData(GrowingBulletBaseData baseData)
        {
            SizeMultiplier = baseData.SizeMultiplier;
            DamageMultiplier = baseData.DamageMultiplier;
            ChangeDuration = baseData.ChangeDuration;
            ShouldDestroyOnMaxSize = baseData.ShouldDestroyOnMaxSize;
            ShouldNotDestroyOnHit = baseData.ShouldNotDestroyOnHit;
            GrowingProgressDuration = 0;
            MaxDefined = false;
            StartingSize = 0;
            StartingDamage = 0;
            MaxSize = 0;
            MaxDamage = 0;
        }
    }
}
