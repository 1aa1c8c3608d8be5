/*
 * Extends mob settings with enemy identity and balance data: type, name, rank, tags, likes and
 * fame rewards, health scaling, drop chance, resistance flags and an optional presentation image.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using JetBrains.Annotations;
using Rewired;
using UnityEngine;
namespace Velravex {
    public interface IEnemySettings : IMobSettings {
        EnemyType EnemyType { get; }
        string EnemyName { get; }
        EnemyRank Rank { get; }
        IReadOnlyList<EnemyTag> EnemyTags { get; }
        int Likes { get; }
        int Fame { get; }
        float HealthLevelFactor { get; }
        float DropProbability { get; }
        bool IsPushingResistant { get; }
        bool IsStunResistant { get; }
        /// <summary>
        /// PresentationImage is marked CanBeNull, so callers must handle an enemy with no sprite.
        /// </summary>
        [CanBeNull]
        Sprite PresentationImage { get; }
    }
}
