/*
 * Holds the SteelShoesView that shows or hides an actor's steel shoes.
 */
using Entitas;

namespace Velravex.SteelShoesComponents
{
    [Game]
    public sealed class SteelShoesViewComponent : IComponent
    {
        public Velravex.SteelShoesView Value;
    }
}
