/*
 * Draws editor gizmos for an attacking actor's weapon: its range around the object and its current
 * aim point.
 */
using UnityEngine;

namespace Velravex.DebugTools
{
    public class Debug_WeaponGizmos : Debug_ViewGizmos<Debug_WeaponGizmosSettings>
    {
        /// <summary>
        /// Returns null when no entity is linked or the linked entity has no AttackingActor.
        /// Otherwise it returns the weapon the helper finds.
        /// </summary>
        private GameEntity WeaponEntity
        {
            get
            {
                var linkedEntity = LinkedEntity;
                if (!(linkedEntity is null))
                {
                    if (linkedEntity.hasAttackingActor)
                    {
                        return AttackingHelper.GetWeaponForAttackingActor(linkedEntity);
                    }
                    return null;
                }
                return null;
            }
        }
        
        protected override void DrawGizmos()
        {
            // Each WeaponEntity read repeats the lookup through the link and the helper.
            if (WeaponEntity is null)
            {
                return;
            }
            
            if (settings.ShowRange)
            {
                Gizmos.color = Color.magenta;
                float range = AttackingHelper.GetWeaponRange(WeaponEntity);
                // The range sphere is centred on this object's position, not on the weapon entity.
                Gizmos.DrawWireSphere(transform.position, range);
            }

            if (settings.ShowAimPosition)
            {
                if (WeaponEntity.hasAimingCurrentPosition)
                {
                    var aimPosition = WeaponEntity.aimingCurrentPosition.Value;
                    Gizmos.color = Color.green;
                    // Drawn only while the weapon carries a current aim position.
                    Gizmos.DrawWireSphere(aimPosition, .5f);
                }
            }
        }
    }
}
