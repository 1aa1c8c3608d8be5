/*
 * Ui-context event component that hands the presented boss entity to UiBossPresentationPresenter.
 */
using Entitas.CodeGeneration.Attributes;

namespace Velravex.Ui
{
    [Ui, Event(EventTarget.Any)]
    public sealed class UiBossPresentationComponent : Entitas.IComponent
    {
        public GameEntity EnemyEntity;
    }
}
