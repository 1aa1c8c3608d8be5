/*
 * An empty, non-Unique Game marker whose presence alone is the signal; it holds no values.
 */
namespace Velravex {
    [Game]
    public class InteractableSomeoneInRangeComponent : Entitas.IComponent {
        
    }
}
