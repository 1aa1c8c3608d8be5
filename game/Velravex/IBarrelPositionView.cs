/*
 * View exposing a barrel position and a barrel height as read-only values.
 */
using UnityEngine;

namespace Velravex
{
    public interface IBarrelPositionView
    {
        Vector3 BarrelPosition { get;}

        float BarrelHeight { get; }
    }
}
