/*
 * Game-context component holding an enemy's type, rank, read-only tag list and name.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class EnemyComponent : IComponent
    {
        public EnemyType Type;
        public EnemyRank Rank;
        public IReadOnlyList<EnemyTag> Tags;
        public string Name;
    }
}
