/*
 * Base asset entry pairing a tilemap tile with the object spawned for it.
 */
using System;
using UnityEngine;
using UnityEngine.Tilemaps;

namespace Velravex
{
    [Serializable]
    public class Element
    {
        public Tile tile;
        public GameObject elementObject;
    }
}
