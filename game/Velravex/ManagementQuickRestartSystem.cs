using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Starts the run over after a game over: a new run of the same level, every user back to the player it
    /// started the run with, and an empty like vault. The request stays for the transit system.
    /// </summary>
    public class ManagementQuickRestartSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;
        private readonly IGroup<StateEntity> usersGroup;

        public ManagementQuickRestartSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
            usersGroup = contexts.state.GetGroup(StateMatcher.AllOf(StateMatcher.User, StateMatcher.UserPlayerStartingData));
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.RunQuickRestartRequest.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            return entity.isRunQuickRestartRequest;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            RunHelper.CreateRun();

            foreach (var user in usersGroup.GetEntities())
            {
                user.ReplaceUserPlayerData(user.userPlayerStartingData.Value);
            }

            stateContext.ReplaceLikeVault(0);
        }
    }
}
