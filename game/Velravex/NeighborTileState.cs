/*
 * Condition a neighbouring tile must meet: note Empty is 1, Taken is 0 and DoesNotMatter is -1.
 */
using System;

namespace Velravex
{
    [Serializable]
    public enum NeighborTileState
    {
        DoesNotMatter = -1,
        Empty = 1,
        Taken = 0
    }
}
