/*
 * Responds whenever a User component is removed from a state entity. For each input controller
 * entity whose id no longer matches any remaining user, it clears every controller from the
 * Rewired player with that id. The collected entities only trigger the pass; Execute scans all
 * controller entities, not just the removed users.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using Rewired;

namespace Velravex {
    public class InputClearControllersSystem : ReactiveSystem<StateEntity> {
        private readonly IGroup<InputEntity> controllersGroup;
        private readonly IGroup<StateEntity> usersGroup;

        public InputClearControllersSystem(Contexts contexts) : base(contexts.state) {
            controllersGroup = contexts.input.GetGroup(InputMatcher.InputController);
            usersGroup = contexts.state.GetGroup(StateMatcher.User);
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context) {
            return context.CreateCollector(StateMatcher.User.Removed());
        }

        protected override bool Filter(StateEntity entity) {
            // Every collected entity passes, since Execute does not read the list.
            return true;
        }

        protected override void Execute(List<StateEntity> entities) {
            foreach (var controller in controllersGroup) {
                // All returns true on an empty user group, so removing the last user clears every
                // player's controllers.
                if (usersGroup.GetEntities().All(u => u.user.Id != controller.inputControllerId.Value)) {
                    ReInput.players.GetPlayer(controller.inputControllerId.Value).controllers.ClearAllControllers();
                }
            }
        }
    }
}
