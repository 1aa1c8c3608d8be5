/*
 * Spawns boost widgets from a prefab under the parent, keeping the prefab's local transform values
 * because worldPositionStays is false.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Velravex {
    public class UiBoostsHudView : MonoBehaviour
    {
        [SerializeField] private UiBoostHudView boostHudViewPrefab;
        [SerializeField] private RectTransform parent;

        public UiBoostHudView CreateBoostView() {
            return Instantiate(boostHudViewPrefab, parent, false);
        }
    }
}
