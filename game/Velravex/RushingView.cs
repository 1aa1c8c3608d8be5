using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// The rush on screen: one marker shows while the rush is anticipated, another while the actor rushes.
    /// </summary>
    public class RushingView : MonoBehaviour, IRushingView
    {
        [SerializeField] private GameObject anticipationMarker;
        [SerializeField] private GameObject rushingMarker;

        public void SetRushingAnticipation(bool isAnticipating)
        {
            anticipationMarker.SetActive(isAnticipating);
        }

        public void SetRushing(bool isRushing)
        {
            rushingMarker.SetActive(isRushing);
        }
    }
}
