/*
 * Game-context components that describe the current room: the unique room record with its type and
 * generated flag, and the reward setup. They also cover dimensions, activation radius, lifecycle
 * marker flags, enemy and reward spawning points, shop stands, spawning strategy, chosen layout
 * and a boss music override. RoomComponent is unique, so gameContext.roomEntity refers to its
 * holder.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

namespace Velravex
{
    [Game, Unique]
    public sealed class RoomComponent : IComponent
    {
        public RoomType Type;
        /// <summary>
        /// False when RoomFactory adds the room. The static factory sets it true at once, and the
        /// regular factory sets it true when asynchronous generation finishes.
        /// </summary>
        public bool IsGenerated;
    }

    [Game]
    public sealed class RoomRewardComponent : IComponent
    {
        public RoomRewardType Reward;
        /// <summary>
        /// ROOM_ENTRANCE placement makes enemy spawning wait for RoomCounterStartSpawning.
        /// </summary>
        public RewardPlacement Placement;
        public float RewardSpawnDelay;
        public Rarity Rarity;
        public IRoomPrizeHandler Handler;
    }

    [Game]
    public sealed class RoomDimensionsComponent : IComponent
    {
        public Vector2 Center;
        public Vector2 Size;
    }

    [Game]
    public sealed class RoomActivationRangeComponent : IComponent
    {
        public float Value;
    }
    
    [Game]
    public sealed class RoomActivatedComponent : IComponent
    {
    }

    [Game]
    public sealed class RoomFailedComponent : IComponent
    {
    }

    [Game]
    public sealed class RoomCompletedComponent : IComponent
    {
    }

    [Game]
    public sealed class RoomLeavingComponent : IComponent
    {
    }

    /// <summary>
    /// Set when all waves have spawned, when spawning was skipped, or when the room has no
    /// strategy. After that, deaths no longer trigger new waves.
    /// </summary>
    [Game]
    public sealed class RoomSpawnCompletedComponent : IComponent
    {
    }

    [Game]
    public sealed class RoomRewardSpawningPointsComponent : IComponent
    {
        public System.Collections.Generic.List<Point> Value;
    }

    [Game]
    public sealed class RoomShopStandsComponent : IComponent
    {
        public System.Collections.Generic.List<ShopStand> Value;
    }

    [Game]
    public sealed class RoomEnemiesSpawningPointsComponent : IComponent
    {
        public System.Collections.Generic.List<Point> Value;
    }

    [Game]
    public sealed class RoomSpawningStrategyComponent : IComponent
    {
        public SpawnStrategyType Value;
    }

    [Game]
    public sealed class RoomCurrentLayoutComponent : IComponent
    {
        public RoomLayout Layout;
        public RoomLayoutFloor FloorLayout;
        public Color BackgroundColor;
    }

    [Game]
    public sealed class DestroyOnRoomCompletedComponent : IComponent
    {
    }

    [Game]
    public sealed class BossRoomSpecialMusicComponent : IComponent
    {
        /// <summary>
        /// Boss music name, added only when the boss settings give a non-empty one.
        /// </summary>
        public string Value;
    }
}
