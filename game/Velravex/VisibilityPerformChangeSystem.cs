using System;
using System.Collections.Generic;
using Entitas;

namespace Velravex
{
    /// <summary>
    /// Answers the visibility requests of the behaviour tasks. A hide request hides the actor's view and the actor
    /// can no longer be targeted; a show request moves the actor to its show position and shows the view, and once
    /// shown it can be targeted again. The actor is VisibilityPerformingChange until its view reports the change
    /// done (at once without a view).
    /// </summary>
    public class VisibilityPerformChangeSystem : ReactiveSystem<GameEntity>
    {
        public VisibilityPerformChangeSystem(Contexts contexts) : base(contexts.game)
        {
        }

        protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
        {
            return context.CreateCollector(GameMatcher.AnyOf(GameMatcher.VisibilityPerformHide, GameMatcher.VisibilityPerformShow).Added());
        }

        protected override bool Filter(GameEntity entity)
        {
            return (entity.isVisibilityPerformHide || entity.hasVisibilityPerformShow) && !entity.isDestroyed;
        }

        protected override void Execute(List<GameEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.isVisibilityPerformHide)
                {
                    e.isVisibilityPerformHide = false;
                    e.isTargetableActor = false;
                    PerformChange(e, view => view.Hide, false);
                }
                else
                {
                    var showPosition = e.visibilityPerformShow.ShowPosition;
                    e.RemoveVisibilityPerformShow();
                    e.ReplacePosition(showPosition);
                    PerformChange(e, view => view.Show, true);
                }
            }
        }

        private static void PerformChange(GameEntity e, Func<IVisibilityView, Action<Action>> change, bool targetableWhenDone)
        {
            void OnDone()
            {
                if (!e.isEnabled || e.isDestroyed)
                {
                    return;
                }

                e.isVisibilityPerformingChange = false;
                e.isTargetableActor = targetableWhenDone;
            }

            if (!e.hasVisibilityView)
            {
                OnDone();
                return;
            }

            e.isVisibilityPerformingChange = true;
            change(e.visibilityView.Value)(OnDone);
        }
    }
}
