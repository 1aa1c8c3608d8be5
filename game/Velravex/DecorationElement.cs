/*
 * Decoration asset entry, matched by type, footprint size in tiles and facing direction.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class DecorationElement : Element
    {
        public DecorationType type;
        public Vector2Int tileSize;
        public Direction direction;
    }
}
