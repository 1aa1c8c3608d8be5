/*
 * An empty Unique Game marker carrying no values; only its presence on an entity counts.
 */
namespace Velravex {
    [Game, Unique]
    public class StunResistantComponent : Entitas.IComponent {

    }
}
