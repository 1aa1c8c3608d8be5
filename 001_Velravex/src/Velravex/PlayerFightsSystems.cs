namespace Velravex
{
    public sealed class PlayerFightsSystems : Feature
    {
        public PlayerFightsSystems(Contexts contexts) : base("PlayerFights")
        {
            Add(new ResolvePlayersFightSystem(contexts));
        }
    }
}
