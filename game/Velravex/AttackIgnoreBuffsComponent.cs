/*
 * Flag that AttackBulletMultiplySystem sets on each bullet copy it makes.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class AttackIgnoreBuffsComponent : IComponent
    {
    }
}
