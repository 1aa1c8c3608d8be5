/*
 * An empty, non-Unique Game marker; its name states a condition that it does not check itself.
 */
namespace Velravex {
    [Game]
    public class TargetingOnlyWhenMovingComponent : Entitas.IComponent {
        
    }
}
