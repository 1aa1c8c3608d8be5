/*
 * An empty Game marker, not Unique, whose only information is being present on an entity.
 */
namespace Velravex {
    [Game]
    public class TargetingHighPriorityComponent : Entitas.IComponent {
        
    }
}
