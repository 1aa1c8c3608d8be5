/*
 * An empty, non-Unique Game marker with no fields, so presence is its whole meaning.
 */
namespace Velravex {
    [Game]
    public class TargetingAllowedComponent : Entitas.IComponent {
        
    }
}
