using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Attaches a Behavior Designer tree to each new view whose entity carries an external
    /// behaviour.
    /// </summary>
    public class ViewAssignBehaviourSystem : ReactiveSystem<GameEntity>
    {
        public ViewAssignBehaviourSystem(Contexts contexts) : base(contexts.game)
        {
            
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(
                GameMatcher.View.Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return entity.hasView && entity.hasViewExternalBehaviour;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                // The tree lives on the view's GameObject; a pooled view taken again keeps its tree, which takes the
                // new entity's behaviour (its tasks find the new entity).
                BehaviorTree bt = e.view.Value.GetComponent<BehaviorTree>();
                if (bt == null)
                {
                    bt = e.view.Value.AddComponent<BehaviorTree>();
                }

                bt.PauseWhenDisabled = false;
                bt.ExternalBehavior = e.viewExternalBehaviour.Value;
                // With EnabledOnCreated false the tree is attached but stays disabled until
                // something enables the component.
                bt.enabled = e.viewExternalBehaviour.EnabledOnCreated;
                // Stored so other systems can reach the tree through the entity.
                e.AddViewBehaviorTree(bt);
            }
        }
    }
}
