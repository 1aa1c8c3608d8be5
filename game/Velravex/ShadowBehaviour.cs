/*
 * Each frame, raises this object to the local height of any collider on checkLayer at its
 * position, or back to zero if there is none. It enables the in-air sorting group only while that
 * height is above zero.
 */
using UnityEngine;
using UnityEngine.Rendering;

namespace Velravex
{
    [RequireComponent(typeof(SortingGroup))]
    public class ShadowBehaviour : MonoBehaviour
    {
        [SerializeField] private LayerMask checkLayer;
        [SerializeField] private SortingGroup inAirSortingGroup;

        private Vector3 position = Vector3.zero;

        private void Update()
        {
            Collider2D holeElevationBlock = Physics2D.OverlapPoint(transform.position, checkLayer);
            // position only ever has y written, so local x and z are always reset to zero.
            float y = holeElevationBlock? holeElevationBlock.transform.localPosition.y : 0;
            inAirSortingGroup.enabled = y > 0;
            position.y = y;
            transform.localPosition = position;
        }
    }
}
