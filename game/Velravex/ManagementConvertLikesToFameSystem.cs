using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// At the end of a run the likes left in the vault turn into run fame, one fame per like.
    /// </summary>
    public class ManagementConvertLikesToFameSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;
        private readonly GameContext gameContext;

        public ManagementConvertLikesToFameSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
            gameContext = contexts.game;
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
            var likesLeft = stateContext.hasLikeVault ? stateContext.likeVault.Value : 0;
            if (likesLeft <= 0)
            {
                return;
            }

            foreach (var run in entities)
            {
                var fame = run.hasRunFame ? run.runFame.Value : 0;
                run.ReplaceRunFame(fame + likesLeft);
            }

            stateContext.ReplaceLikeVault(0);
            // The stat collectors record the conversion from this entity.
            gameContext.CreateEntity().AddLikesFameGain(likesLeft);
        }
    }
}
