using BehaviorDesigner.Runtime.Tasks;

namespace Velravex
{
    /// <summary>
    /// Base for actions. The game context and this object's entity are resolved once, in OnAwake,
    /// like GameConditional and GameDecorator.
    /// </summary>
    public abstract class GameAction : Action
    {
        protected GameContext GameContext;
        protected GameEntity EntityLink;

        public override void OnAwake()
        {
            GameContext = Contexts.sharedInstance.game;
            EntityLink = GameEntityLinkHelper.TryGetGameEntityFromObject(GameContext, gameObject, true);
        }
    }
}
