/*
 * Describes a weapon slot view that adds or removes a weapon view, plays a damage animation and
 * exposes its position.
 */
using UnityEngine;
namespace Velravex {
    public interface IWeaponSlotView : IBarrelPositionView
    {
        void AddWeaponView (WeaponView prefab);
        void RemoveWeaponView ();
        void StartDamageAnimation();
        Vector3 Position { get; }
    }
}
