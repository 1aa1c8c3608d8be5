/*
 * Draws health as a row of heart slots followed by protection icons in one grid. Refresh sizes the
 * heart row to half of max, rounded up, and fills each slot from current health, then shows one
 * icon per protection. Missing slots or icons are cloned from the first list element, so each list
 * needs at least one entry, and sibling order is then rewritten so that hearts stay ahead of
 * protections.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Velravex.Ui
{
    public class UiPlayerHealthView : MonoBehaviour
    {
        [SerializeField]
        private GridLayoutGroup heartsHolder;
        
        [SerializeField]
        private List<UiHeartView> hearts;

        [SerializeField]
        private List<GameObject> protections;

        private void Start()
        {
            hearts.ForEach(h => { });
            protections.ForEach(p => { });
        }

        public void Refresh(int current, int max, int protectionsCount)
        {
            RefreshHearts(current, max);
            RefreshProtection(protectionsCount);
        }

        private void RefreshHearts(int current, int max)
        {
            // Each slot holds two points, so max 5 gives 3 slots, and the last of them is marked
            // as a half heart.
            var halfHeartsAmount = Mathf.CeilToInt(max / 2f);
            CreateHeartIfNeeded(halfHeartsAmount);
            for (int i = 0; i < hearts.Count; i++)
            {
                var heart = hearts[i];
                if (i < halfHeartsAmount)
                {
                    heart.gameObject.SetActive(true);
                    // half is the health needed to fill this slot, 2*(i+1). For i=1 it is 4:
                    // current 4 or more gives 2, current 3 gives 1, and 2 or less gives 0.
                    var half = i + i + 2;

                    int amount;
                    if (current < half)
                    {
                        amount = current < half - 1
                            ? 0
                            : 1;
                    }
                    else
                    {
                        amount = 2;
                    }
                    
                    heart.SetAmount(amount);
                    // Only the last slot of an odd max becomes a half heart; every other slot gets
                    // its background half back.
                    heart.SetHalfHeart(i == halfHeartsAmount - 1 && max % 2 == 1);
                }
                else
                {
                    // Surplus slots, including ones cloned earlier for a larger max, stay in the
                    // list hidden rather than destroyed.
                    heart.gameObject.SetActive(false);
                }
            }
        }

        private void RefreshProtection(int protectionsCount)
        {
            CreateProtectionIfNeeded(protectionsCount);
            var length = protections.Count;
            for (var i = 0; i < length; i++)
            {
                protections[i].SetActive(i < protectionsCount);
            }
        }
        
        private void CreateHeartIfNeeded(int neededAmount)
        {
            var current = hearts.Count;
            if (neededAmount > current)
            {
                for (int i = 0; i < neededAmount - current; i++)
                {
                    var newHeart = Instantiate(hearts[0], heartsHolder.transform, false);
                    hearts.Add(newHeart);
                }
                RefreshOrdering();
            }
        }

        private void CreateProtectionIfNeeded(int neededAmount)
        {
            var current = protections.Count;
            if (neededAmount > current)
            {
                for (int i = 0; i < neededAmount - current; i++)
                {
                    var newProtection = Instantiate(protections[0], heartsHolder.transform, false);
                    protections.Add(newProtection);
                }
                RefreshOrdering();
            }
        }

        private void RefreshOrdering()
        {
            for (int i = 0; i < hearts.Count; i++)
            {
                hearts[i].transform.SetSiblingIndex(i);
            }
            for (int i = 0; i < protections.Count; i++)
            {
                // Protection indexes start after all hearts, so the grid lays them out last.
                protections[i].transform.SetSiblingIndex(hearts.Count + i);
            }
        }
    }
}
