/*
 * Groups the trap systems in run order: steel shoes, spike deactivation, shape-path movement, saw
 * deactivation.
 */
namespace Velravex
{
    public sealed class TrapSystems : Feature
    {
        public TrapSystems(Contexts contexts) : base("Traps")
        {
            Add(new WearSteelShoesSystem(contexts));
            Add(new SpikeDeactivateSystem(contexts));
            Add(new ShapePathMoveSystem(contexts));
            Add(new SawDeactivateSystem(contexts));
        }
    }
}
