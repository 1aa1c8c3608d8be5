/*
 * An empty Unique Game marker that records a state by presence and holds no fields.
 */
namespace Velravex {
    [Game, Unique]
    public class StunnedComponent : Entitas.IComponent {

    }
}
