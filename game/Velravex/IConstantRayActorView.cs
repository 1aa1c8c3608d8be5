/*
 * Describes a view that casts several rays: it gives start and target points per ray index,
 * reports ray count and height, and plays an indexed animation that calls back when done.
 */
using System;
using Rewired;
using UnityEngine;
using Velravex.Ui;

namespace Velravex {
    public interface IConstantRayActorView {
        Vector2 GetStartingPoint (int index);
        Vector2 GetTargetingPoint (int index);
        void DoRaysAnimation (int animationIndex, Action animationDoneCallback);
        int RaysCount { get; }
        float RayHeight { get; }
    }
}
