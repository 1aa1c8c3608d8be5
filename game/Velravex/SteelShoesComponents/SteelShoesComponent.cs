/*
 * Flag; SteelShoesHelper counts an owned, undestroyed flagged entity as worn shoes.
 */
using Entitas;

namespace Velravex.SteelShoesComponents
{
    [Game]
    public sealed class SteelShoesComponent : IComponent
    {
    }
}
