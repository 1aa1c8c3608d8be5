/*
 * Unique state component holding the IStorage that SponsorsService loads and saves through.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class StorageComponent : IComponent
    {
        public IStorage Value;
    }
}
