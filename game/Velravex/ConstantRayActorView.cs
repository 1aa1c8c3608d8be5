using System;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The actor's constant rays on screen: ray i runs from startingPoints[i] to targetingPoints[i] (objects of the
    /// view, so the rays go where the actor goes), rayHeight thick; the rays' animation ends at once.
    /// </summary>
    public class ConstantRayActorView : MonoBehaviour, IConstantRayActorView
    {
        [SerializeField] private Transform[] startingPoints;
        [SerializeField] private Transform[] targetingPoints;
        [SerializeField] private float rayHeight = 0.5f;

        public int RaysCount => targetingPoints.Length;
        public float RayHeight => rayHeight;

        public Vector2 GetStartingPoint(int index) => startingPoints[index].position;

        public Vector2 GetTargetingPoint(int index) => targetingPoints[index].position;

        public void DoRaysAnimation(int animationIndex, Action animationDoneCallback)
        {
            animationDoneCallback();
        }
    }
}
