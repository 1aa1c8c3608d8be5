/*
 * Game component listing the bullet multiplications an attack carries, one per multiplying buff.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BulletMultiplyComponent : IComponent
    {
        public List<BulletMultiplyData> Value;
    }
}
