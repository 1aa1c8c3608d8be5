using System;

namespace Velravex
{
    /// <summary>
    /// Settings of bullets spawned by another bullet.
    /// </summary>
    [Serializable]
    public class BulletSpawnData
    {
    }
}
