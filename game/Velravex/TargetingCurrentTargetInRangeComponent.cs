/*
 * An empty Game marker with no fields; adding or removing it is all it offers.
 */
namespace Velravex {
    [Game]
    public class TargetingCurrentTargetInRangeComponent : Entitas.IComponent {
        
    }
}
