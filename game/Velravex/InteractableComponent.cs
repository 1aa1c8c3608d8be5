/*
 * An empty Game marker; an entity either carries it or not, with no stored values.
 */
namespace Velravex {
    [Game]
    public class InteractableComponent : Entitas.IComponent {
        
    }
}
