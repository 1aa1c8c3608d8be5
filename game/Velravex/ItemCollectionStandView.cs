/*
 * Switches the stand's Spine animation between an active clip and an inactive clip.
 */
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
	public class ItemCollectionStandView : MonoBehaviour
	{
		[SerializeField] private SkeletonAnimation lockerAnimation;
		[SerializeField] [SpineAnimation] private string activeAnimation;
		[SerializeField] [SpineAnimation] private string inActiveAnimation;

		public void SetHeaderAnimationActive(bool active)
		{
			// Each call replaces whatever is playing on track 0 and loops the chosen clip.
			lockerAnimation.state.SetAnimation(0, active ? activeAnimation : inActiveAnimation, true);
		}
	}
}
