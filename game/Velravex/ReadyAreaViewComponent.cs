/*
 * Links an entity to its ReadyAreaView; adding it triggers ReadyAreaCreateSystem.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class ReadyAreaViewComponent : IComponent
    {
        public ReadyAreaView Value;
    }
}
