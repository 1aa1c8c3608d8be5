/*
 * The actor's view; DoAttack(0) is called on it after each attack except a constant ray.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackingActorViewComponent : IComponent
    {
        public View.IAttackingActorView Value;
    }
}
