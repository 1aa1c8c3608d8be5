/*
 * Decorator counterpart of GameConditional: on awake it caches the game context and the
 * GameObject's linked entity for subclasses.
 */
using BehaviorDesigner.Runtime.Tasks;
using UnityEngine;

namespace Velravex
{
  public abstract class GameDecorator : Decorator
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
