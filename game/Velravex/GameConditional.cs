/*
 * Base for the game's conditional tasks. On awake it caches the shared game context and the game
 * entity bound to the task's GameObject, which subclasses read as EntityLink.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
    public class GameConditional : Conditional
    {
        protected GameContext GameContext;
        protected GameEntity EntityLink;
        protected int EntityLinkId => EntityLink.id.value;
        
        public override void OnAwake()
        {
            GameContext = Contexts.sharedInstance.game;
            EntityLink = GameEntityLinkHelper.TryGetGameEntityFromObject( GameContext, gameObject, true );
        }
    }
}
