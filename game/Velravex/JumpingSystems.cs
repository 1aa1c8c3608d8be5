/*
 * Groups the jumping systems: perform the jump, update its view, create and remove the landing
 * marker, then spawn the landing effect and the landing damage area.
 */
namespace Velravex
{
    public sealed class JumpingSystems : Feature
    {
        public JumpingSystems(Contexts contexts) : base("Jumping")
        {
            Add(new JumpingPerformJumpSystem(contexts));
            Add(new JumpingUpdateViewSystem(contexts));
            Add(new JumpingCreateLandingMarkerSystem(contexts));
            Add(new JumpingDestroyLandingMarkerSystem(contexts));
            Add(new JumpingCreateLandingEffectSystem(contexts));
            Add(new JumpingCreateAoeOnLandingSystem(contexts));
        }
    }
}
