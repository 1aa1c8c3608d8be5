/*
 * An empty Game marker without Unique, so any number of entities may carry it.
 */
namespace Velravex {
    [Game]
    public class DashInvincibleComponent : Entitas.IComponent {
    }
}
