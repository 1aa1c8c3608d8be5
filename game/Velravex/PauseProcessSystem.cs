/*
 * Whenever the unique Pause flag is added or removed, sets Unity's time scale to 0 while paused
 * and back to exactly 1 otherwise, not to any earlier value, so everything driven by scaled time
 * freezes and resumes.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Stops scaled time while the game is paused and restores it on resume.
    /// </summary>
    public class PauseProcessSystem : ReactiveSystem<StateEntity>
    {
        private readonly StateContext stateContext;

        public PauseProcessSystem(Contexts contexts) : base(contexts.state)
        {
            stateContext = contexts.state;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.Pause.AddedOrRemoved());
        }

        protected override bool Filter(StateEntity entity)
        {
            // Every change is accepted, since the current flag rather than the collected entity
            // decides the scale.
            return true;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            Time.timeScale = stateContext.isPause ? 0f : 1f;
        }
    }
}
