/*
 * Settings for one projectile in a pattern: optionally random velocity, target-angle and distance
 * multipliers, toggles for distance scaling and sine movement with its data, and child projectiles
 * sharing one offset data block. Odin serializes the random-value and child types.
 */
using System;
using System.Collections.Generic;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ProjectileRoot
    {
        [OdinSerialize]
        private OptionalRandomFloat velocityMultiplier = new OptionalRandomFloat();
        [OdinSerialize]
        private OptionalRandomFloat targetAngleOffset = new OptionalRandomFloat();
        [OdinSerialize]
        private OptionalRandomFloat distanceMultiplier = new OptionalRandomFloat();
        
        /// <summary>
        /// When set, the description helper leaves this root out of its bullet count but still
        /// counts its children.
        /// </summary>
        [OdinSerialize]
        private bool ignoreForCreating;

        [SerializeField]
        private bool useDistanceMultiplier;
        [SerializeField]
        private bool useSineMovement;
        
        [SerializeField]
        private SineData sineData;

        /// <summary>
        /// The list has no initializer, so it can be null; the description helper guards against
        /// this with IsNullOrEmpty.
        /// </summary>
        [OdinSerialize]
        private List<ProjectileChild> childs;

        [OdinSerialize]
        private FollowingPositionOffsetData childsOffsetData;

        public bool IgnoreForCreating => ignoreForCreating;

        public OptionalRandomFloat VelocityMultiplier => velocityMultiplier;
        public OptionalRandomFloat TargetAngleOffset => targetAngleOffset;

        public bool UseDistanceMultiplier => useDistanceMultiplier;
        public OptionalRandomFloat DistanceMultiplier => distanceMultiplier;

        public bool UseSineMovement => useSineMovement;
        public SineData SineData => sineData;

        public List<ProjectileChild> Childs => childs;

        public FollowingPositionOffsetData ChildsOffsetData => childsOffsetData;
    }
}
