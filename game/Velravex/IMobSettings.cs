/*
 * Settings shared by mobs: view prefab, movement force, base health, behavior tree, weapon
 * settings and a read-only list of extra settings.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using UnityEngine;
namespace Velravex {
    public interface IMobSettings {
        GameObject ViewPrefab { get; }

        // Movement
        float MovementForce { get; }

        // Health
        int BaseHealth { get; }

        // Behavior
        ExternalBehavior Behavior { get; }

        // Weapon
        IWeaponSettings Weapon { get; }

        // Extras
        IReadOnlyList<EnemyExtraSettings> Extras { get; }
    }
}
