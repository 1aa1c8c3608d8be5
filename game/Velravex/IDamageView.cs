/*
 * Describes the visual reactions of an actor to harm: damage and death animations, an explosion on
 * death, small or big blood aimed from the hit position, health change numbers and an
 * invincibility toggle.
 */
using UnityEngine;
namespace Velravex {
    public interface IDamageView {
        void StartDamageAnimation();
        void StartDeathAnimation();
        void ShowDeathExplodeAnimation();
        void ShowSmallBloodAnimation(Vector2 hitFromPosition);
        void ShowBigBloodAnimation(Vector2 hitFromPosition);
        void ShowHpChange(float changeAmount);
        void ShowInvincibility(bool active);
    }
}
