using System;

namespace Velravex
{
    /// <summary>
    /// Settings of bullets spawned by an enemy behaviour.
    /// </summary>
    [Serializable]
    public class BulletSpawnSettings
    {
    }
}
