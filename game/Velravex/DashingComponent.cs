/*
 * Two empty Unique markers, each set or cleared independently of the other.
 */
namespace Velravex {
    [Game, Unique]
    public class DashingActorActivateDashComponent : Entitas.IComponent {
    }

    [Game, Unique]
    public class DashingActorDashingComponent : Entitas.IComponent {
    }
}
