/*
 * Groups the invincibility systems in run order. The end-of-room and end-of-game flags come first,
 * then hit-triggered timers and the damage-layer toggle. After those come the timer tick, the
 * deactivation and the visual effect.
 */
namespace Velravex
{
    public sealed class InvincibilitySystems : Feature
    {
        public InvincibilitySystems(Contexts contexts) : base("Invincibility")
        {
            Add(new InvincibilityActivateForPlayersAfterRoomCompleteSystem(contexts));
            Add(new InvincibilityActivateForEnemiesAfterGameOverSystem(contexts));
            Add(new InvincibilityActivateAfterHitSystem(contexts));
            Add(new InvincibilityChangeDamageLayerSystem(contexts));
            // The tick runs before the deactivation, so an expired timer that was reset to zero is
            // ended in the same frame.
            Add(new InvincibilityTimedCheckDurationSystem(contexts));
            Add(new InvincibilityTimedDeactivateSystem(contexts));
            Add(new InvincibilityActivateEffectSystem(contexts));
        }
    }
}
