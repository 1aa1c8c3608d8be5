/*
 * On teardown, resets every pool in the run's room pools, if that component exists.
 */
using Entitas;
using Sirenix.Utilities;
using UnityEngine;

namespace Velravex
{
    public class RoomTearDownSystem : ITearDownSystem
    {
        private readonly StateContext stateContext;

        public RoomTearDownSystem(Contexts contexts)
        {
            stateContext = contexts.state;
        }

        public void TearDown()
        {
            if (stateContext.hasRunRoomPools)
            {
                // The ForEach extension comes from Sirenix.Utilities; each entry's Value is the
                // pool to reset.
                stateContext.runRoomPools.Pools.ForEach(x => x.Value.Reset());
            }
        }
    }
}
