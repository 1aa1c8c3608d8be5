/*
 * Reacts when RunFinished is added to a state entity, keeping only runs whose result is Completed.
 * Execute does not loop over the entities. Once per batch, it completes the current level index
 * and adds that level's trophy reward, so two completed runs in one batch pay out only once.
 */
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// A completed run completes the current level and pays out its trophies.
    /// </summary>
    public class ManagementHandleLevelWinSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;

        public ManagementHandleLevelWinSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.RunFinished.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            // Failed or abandoned results never reach Execute, so they neither complete the level
            // nor pay trophies.
            return entity.hasRunFinished && entity.runFinished.Value == RunResult.Completed;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            var levelIndex = stateContext.levelsCurrentLevelIndex.Value;
            stateContext.levelsService.Value.CompleteLevel(levelIndex);
            // The trophy amount comes from the current level's settings, looked up through
            // LevelHelper.
            stateContext.trophiesService.Value.Add(LevelHelper.GetCurrentLevelSettings().TrophiesRewardAmount);
        }
    }
}
