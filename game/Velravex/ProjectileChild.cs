/*
 * Extra projectile attached to a root, defined only by an optionally random offset from the root's
 * position.
 */
using System;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ProjectileChild
    {
        [OdinSerialize]
        private OptionalRandomVector2 rootPositionOffset = new OptionalRandomVector2();

        public OptionalRandomVector2 RootPositionOffset => rootPositionOffset;
    }
}
