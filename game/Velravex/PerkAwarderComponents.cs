/*
 * Perk awarder components: links to the awarder and container views; the awarder's state (whether
 * it is depleted, whether a fight is being resolved, and which perk it gives); the player it is
 * locked on; the actors interested in it; and flags for an actor that got a perk this level and
 * for a pending resolve.
 */
using Entitas;

namespace Velravex
{
    [Game, ViewLink]
    public sealed class PerkAwarderViewComponent : IComponent
    {
        public PerkAwarderView Value;
    }

    [Game]
    public sealed class PerkAwarderComponent : IComponent
    {
        public bool IsDepleted;
        public bool IsResolvingFight;
        public PerkType PerkType;
    }

    [Game]
    public sealed class PerkAwarderLockOnActorComponent : IComponent
    {
        /// <summary>
        /// Stores the player's entity id rather than a reference to the entity.
        /// </summary>
        public int PlayerEntityId;
    }
    
    [Game]
    public sealed class ActorGotPerkOnThisLevel : IComponent
    {}

    [Game]
    public sealed class PerkAwarderInterestedActorsComponent : IComponent
    {
        public System.Collections.Generic.List<GameEntity> Value;
    }

    [Game, ViewLink]
    public sealed class PerkAwarderContainerComponent : IComponent
    {
        public PerkAwarderContainerView Value;
    }

    [Game]
    public sealed class PerkAwarderResolveComponent : IComponent
    {
    }
}
