/*
 * Game component that holds an animation index and a flag for ignoring the animation.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingAttackAnimationInfoComponent : IComponent
    {
        public bool IgnoreAnimation;
        public int AnimationIndex;
    }
}
