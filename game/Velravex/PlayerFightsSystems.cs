/*
 * Feature that runs PlayerFightStartSystem before ResolvePlayersFightSystem on every execution, in
 * the order they are added.
 */
namespace Velravex
{
    public sealed class PlayerFightsSystems : Feature
    {
        public PlayerFightsSystems(Contexts contexts) : base("PlayerFights")
        {
            Add(new PlayerFightStartSystem(contexts));
            Add(new ResolvePlayersFightSystem(contexts));
        }
    }
}
