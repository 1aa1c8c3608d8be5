/*
 * Runs the special move systems in order: start requested moves, jumping, rushing and its view,
 * then end moves whose actors arrived.
 */
namespace Velravex
{
    public sealed class SpecialMoveSystems : Feature
    {
        public SpecialMoveSystems(Contexts contexts) : base("SpecialMove")
        {
            Add(new SpecialMoveStartSystem(contexts));
            Add(new JumpingSystems(contexts));
            Add(new RushingPerformRushSystem(contexts));
            Add(new RushingUpdateViewSystem(contexts));
            Add(new SpecialMoveFinishSystem(contexts));
        }
    }
}
