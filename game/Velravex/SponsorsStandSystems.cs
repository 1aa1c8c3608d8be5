/*
 * Registers SponsorsStandCreateSystem as the only system of the SponsorsStand feature.
 */
namespace Velravex
{
    public sealed class SponsorsStandSystems : Feature
    {
        public SponsorsStandSystems(Contexts contexts) : base("SponsorsStand")
        {
            Add(new SponsorsStandCreateSystem(contexts));
        }
    }
}
