/*
 * Builds the Room feature, whose systems Entitas runs in the order they are added, so moving an
 * Add line changes which step sees another step's results within the same frame.
 */
namespace Velravex
{
    /// <summary>
    /// Room flow: creation and spawning first, since entrance and activation depend on them; completion and
    /// failure after spawning, so completion sees this frame's finished waves.
    /// </summary>
    public sealed class RoomSystems : Feature
    {
        public RoomSystems(Contexts contexts) : base("Room")
        {
            Add(new RoomCreateSystem(contexts));
            Add(new RoomCreatePathfindingSystem(contexts));
            Add(new RoomCreateInitialEnemiesSystem(contexts));
            Add(new RoomSpawnPlayersSystem(contexts));
            Add(new RoomActivateEntranceSystem(contexts));
            Add(new RoomMarkPlayersEnteredSystem(contexts));
            Add(new BuffHandleActorEnterRoomSystem(contexts));
            Add(new RoomProcessBossPresentationFinishedSystem(contexts));
            Add(new RoomActivateSystem(contexts));
            Add(new RoomActivateInitialEnemiesSystem(contexts));
            Add(new SpecialsRefreshRoomRestrictionsSystem(contexts));

            // Enemy spawning is a nested feature, run as a single step between room activation and
            // the boss and completion checks.
            Add(new EnemiesSpawningSystems(contexts));

            Add(new RoomHandleBossKilledSystem(contexts));
            Add(new RoomMarkCompletedSystem(contexts));
            Add(new RoomOpenExitsSystem(contexts));
            Add(new RoomMarkLeavingSystem(contexts));
            Add(new RoomMarkFailedSystem(contexts));
            Add(new RoomCompleteEffectSystem(contexts));
            Add(new RoomDestroyOnCompletedSystem(contexts));
            // Prize creation comes after completion, exit opening and the completion effect, so it
            // runs after those steps within the same frame.
            Add(new RoomCreatePrizeSystem(contexts));
            Add(new RoomPrizeCreatorReadySystem(contexts));
            Add(new CounterStartSystem(contexts));
            Add(new CounterTickSystem(contexts));
            Add(new CounterGiveRewardSystem(contexts));

            Add(new ShopSystems(contexts));
            // Teardown is added last, after the shop feature, so every other room step of the
            // frame has already run before it.
            Add(new RoomTearDownSystem(contexts));
        }
    }
}
