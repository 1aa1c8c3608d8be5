/*
 * Makes this object draw the mesh of a referenced Spine skeleton, in the same sorting layer and
 * one order behind it. The mesh and sorting values are copied each time the component is enabled.
 */
using Spine.Unity;
using UnityEngine;

namespace Velravex {
  [RequireComponent(typeof(MeshFilter))]
  [RequireComponent(typeof(MeshRenderer))]
  public class SpineMirrorSkeletonAnimation : MonoBehaviour {
    [SerializeField] private SkeletonAnimation skeletonAnimation;

    private void OnEnable() {
      DoCoping();
    }

    private void DoCoping() {
      GetComponent<MeshFilter>().mesh = skeletonAnimation.GetComponent<MeshFilter>().sharedMesh;
      MeshRenderer renderer = GetComponent<MeshRenderer>();
      MeshRenderer renderer2 = skeletonAnimation.GetComponent<MeshRenderer>();
      renderer.sortingLayerID = renderer2.sortingLayerID;
      // One below the source's order, so this copy draws behind the skeleton within the layer; a
      // source order of 5 gives 4.
      renderer.sortingOrder = renderer2.sortingOrder - 1;
    }
  }
}
