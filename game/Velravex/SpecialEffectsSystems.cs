namespace Velravex
{
    /// <summary>
    /// What the specials' handlers leave on their owners and in the room runs out or goes off: invisibility, the
    /// damage-boost aura, the taunt, limited-lifetime objects (force field, terminator), mines an enemy steps on and
    /// the tornado.
    /// </summary>
    public class SpecialEffectsSystems : Feature
    {
        public SpecialEffectsSystems(Contexts contexts) : base("Special effects")
        {
            Add(new TargetingInvisibleShowSystem(contexts));
            Add(new TargetingInvisibleUpdateTimerSystem(contexts));
            Add(new AuraUpdateLeftDurationSystem(contexts));
            Add(new TargetingHighPriorityUpdateTimerSystem(contexts));
            Add(new LimitedLifetimeUpdateTimerSystem(contexts));
            Add(new MineExplodeOnActorInsideSystem(contexts));
            Add(new TornadoActorUpdateSystem(contexts));
        }
    }
}
