using UnityEngine;
using Velravex.View;

namespace Velravex
{
    /// <summary>
    /// Aim, anticipation, attack and cooldown visuals of an attacking actor; the art is the
    /// animator's, this keeps what is being shown.
    /// </summary>
    public class AttackingView : MonoBehaviour, IAttackingActorView
    {
        public bool IsAiming { get; private set; }
        public Vector2 AimTarget { get; private set; }
        public int AnticipationIndex { get; private set; } = -1;
        public int LastAttackIndex { get; private set; } = -1;
        public float CooldownLeft { get; private set; }

        public void StartAim() => IsAiming = true;

        public void StopAim() => IsAiming = false;

        public void UpdateAimTarget(Vector2 position) => AimTarget = position;

        public void StartAnticipation(int animationIndex) => AnticipationIndex = animationIndex;

        public void StopAnticipation(int animationIndex)
        {
            if (AnticipationIndex == animationIndex)
            {
                AnticipationIndex = -1;
            }
        }

        public void DoAttack(int animationIndex) => LastAttackIndex = animationIndex;

        public void UpdateCooldownBar(float cooldownLeft) => CooldownLeft = cooldownLeft;
    }
}
