/*
 * Unique state component holding the run's room container, used-elements data and pools keyed by
 * an int.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace Velravex
{
    [State, Unique]
    public sealed class RunRoomPoolsComponent : IComponent
    {
        public ElementsGeneratorData UsedElementsData;
        public RoomContainer RoomContainer;
        public Dictionary<int, Pool> Pools;
    }
}
