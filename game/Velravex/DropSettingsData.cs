/*
 * Immutable result of a drop calculation from DropHelper: start point, landing point, arc peak,
 * flight time and the delay before the flight begins.
 */
using UnityEngine;

namespace Velravex
{
    public class DropSettingsData
    {
        public Vector2 Begin { get; }
        public Vector2 Destination { get; }
        public Vector2 Peak { get; }
        public float Duration { get; }
        public float Delay { get; }

        public DropSettingsData(Vector2 begin, Vector2 destination, Vector2 peak, float duration, float delay)
        {
            Begin = begin;
            Destination = destination;
            Peak = peak;
            Duration = duration;
            Delay = delay;
        }
    }
}
