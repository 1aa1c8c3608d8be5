/*
 * Presence-only Game-context flag that InventoryProcessRequestsSystem reads as the use request.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class InventoryUseCurrentComponent : IComponent
    {
    }
}
