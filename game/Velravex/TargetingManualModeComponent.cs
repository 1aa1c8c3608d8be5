/*
 * An empty Game marker declared Unique; it holds no data, only presence.
 */
namespace Velravex {
    [Game, Unique]
    public class TargetingManualModeComponent : Entitas.IComponent {
        
    }
}
