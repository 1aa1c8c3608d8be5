using UnityEngine;

namespace Velravex.Ui
{
    /// <summary>
    /// One season column of the levels selection screen; its levels are built into LevelsContainer.
    /// </summary>
    public class UiLevelsSelectionSeasonView : MonoBehaviour
    {
        [SerializeField] private Transform levelsContainer;

        public Transform LevelsContainer => levelsContainer;
    }
}
