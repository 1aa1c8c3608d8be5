/*
 * Defines reward-selector data with a level field, plus an empty handler that stands for no
 * reward. The handler reports itself as empty, shows the view's empty state, grants nothing, and
 * saves as an empty record. That record recreates a fresh empty handler when loaded back.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Random = UnityEngine.Random;

namespace Velravex.Ui
{
    public class RewardSelectorUiData: ItemViewData
    {
        public int level;
    }

    public class UiEmptySelectorHandler : UiRewardSelectorHandler
    {
        public override ItemGroupType ItemGroupType => Velravex.ItemGroupType.PERK;
        public override bool IsEmpty => true;

        public override void SetupView(UiRewardSelectorView view)
        {
            view.SetEmpty();
        }

        public override void GrantReward()
        {
        }

        public override IRewardSaveData GetSaveData()
        {
            return new EmptyRewardSaveData();
        }
    }

    [Serializable]
    public class EmptyRewardSaveData : IRewardSaveData
    {
        public UiRewardSelectorHandler GetSelectorHandler()
        {
            return new UiEmptySelectorHandler();
        }
    }
}
