/*
 * Three empty Unique markers, independent of each other: setting one neither sets nor clears the
 * others.
 */
namespace Velravex {
    [Game, Unique]
    public class DazedComponent : Entitas.IComponent {

    }

    [Game, Unique]
    public class DazedIsWakingUpComponent : Entitas.IComponent {

    }
    
    [Game, Unique]
    public class DazedStartTimerComponent : Entitas.IComponent {
    }
}
