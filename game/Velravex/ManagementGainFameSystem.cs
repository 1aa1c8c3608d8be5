using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Banks the run's fame into the fame levels when the run ends; the run end screens animate from the previous values.
    /// </summary>
    public class ManagementGainFameSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;

        public ManagementGainFameSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.RunFinished.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            return entity.hasRunFinished;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            foreach (var run in entities)
            {
                var fame = run.hasRunFame ? run.runFame.Value : 0;
                stateContext.fameService.Value.AddFame(fame);
            }
        }
    }
}
