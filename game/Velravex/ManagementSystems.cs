/*
 * Top-level feature that gathers the gameplay management systems. These cover room handling, fame,
 * level win and room changes, plus loot, boss death, likes, boosts, stats, fights, audio, options
 * input, pause and sponsor bonuses. An Entitas feature runs its children in the order they are
 * added. So likes are converted to fame and fame is gained before a level win is handled, and room
 * change, restart and lobby requests are handled after it.
 */
namespace Velravex
{
    public sealed class ManagementSystems : Feature
    {
        public ManagementSystems(Contexts contexts) : base("Management")
        {
            Add(new ManagementQuickRestartTransitToGameplaySystem(contexts));
            Add(new RoomSystems(contexts));
            Add(new ManagementMarkSceneReadySystem(contexts));
            Add(new ManagementMarkRunFinishedSystem(contexts));

            Add(new ManagementConvertLikesToFameSystem(contexts));
            Add(new ManagementGainFameSystem(contexts));

            Add(new ManagementHandleLevelWinSystem(contexts));
            
            Add(new ManagementChangeRoomSystem(contexts));
            Add(new ManagementQuickRestartSystem(contexts));
            Add(new ManagementReturnToLobbySystem(contexts));
            
            Add(new PerkAwarderSystems(contexts));
            Add(new EnemyLootSystems(contexts));
            Add(new BossDeathSequenceSystem(contexts));
            Add(new LikeSystems(contexts));
            Add(new BoostsSystems(contexts));
            Add(new GameStatCollectorsSystems(contexts));
            
            Add(new PlayerFightsSystems(contexts));

            Add(new AudioGameAmbientSystem(contexts));
            Add(new ProcessOptionsInputSystem(contexts));
            Add(new PauseProcessSystem(contexts));
            Add(new SponsorsApplyBonusesToRunSystem(contexts));
        }
    }
}
