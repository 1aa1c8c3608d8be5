/*
 * Ui-context event component whose Any listeners, such as UiBossHudPresenter, receive the enemy to
 * track.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiBossHudComponent : Entitas.IComponent
    {
        public GameEntity EnemyEntity;
    }
}
