/*
 * Game component storing how much health a healing heart pickup restores.
 */
namespace Velravex
{
    [Game]
    public sealed class HealingHeartComponent : Entitas.IComponent
    {
        public int HealingAmount;
    }
}
