/*
 * Describes an attacking actor view: start and stop aiming, move the aim target, start and stop an
 * indexed anticipation, play an indexed attack, and update the cooldown bar.
 */
using UnityEngine;

namespace Velravex.View {
    public interface IAttackingActorView {
        void StartAim();
        void StopAim();

        void UpdateAimTarget(Vector2 position);

        /// <summary>
        /// The same animationIndex should be given to StopAnticipation and DoAttack for one attack.
        /// </summary>
        void StartAnticipation(int animationIndex);

        void StopAnticipation(int animationIndex);

        void DoAttack(int animationIndex);
        void UpdateCooldownBar(float cooldownLeft);
    }
}
