/*
 * Keeps one HUD widget per boost type in sync with the run's active boosts. Awake creates a hidden
 * widget for every BoostType value and subscribes to the boost refresh event. Start and each event
 * then call SetupBoosts, which shows the active boosts with their settings icon and value and
 * hides all others.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velravex;
using Velravex.Ui;

namespace Velravex {
    public class UiBoostsHudPresenter : UiPresenter, IAnyUiBoostRefreshListener
    {
        private readonly Dictionary<BoostType, UiBoostHudView> boostsHuds = new Dictionary<BoostType, UiBoostHudView>();
        
        [UnityEngine.SerializeField] private UiBoostsHudView view;
        
        private IEnumerable<BoostType> allBoostsTypes;

        protected override void Awake() {
            base.Awake();
            
            allBoostsTypes = Enum.GetValues(typeof(BoostType)).Cast<BoostType>();
            CreateListener().AddAnyUiBoostRefreshListener(this);
            
            foreach (var boostType in allBoostsTypes) {
                var boostView = view.CreateBoostView();
                boostView.Hide(true);
                boostsHuds.Add(boostType, boostView);
            }
        }

        private void Start() {
            // The first pass sends force as true; event-driven refreshes send false.
            SetupBoosts(true);
        }

        public void OnAnyUiBoostRefresh(UiEntity entity) {
            SetupBoosts(false);
        }

        private void SetupBoosts(bool force) {
            // Without a run or active boosts nothing changes, so widgets keep whatever state they
            // last had.
            if (StateContext.runEntity == null || !StateContext.runEntity.hasActiveBoosts) {
                return;
            }

            var activeRunBoost = StateContext.runEntity.activeBoosts.Value;
            var active = new List<BoostType>();
            foreach (var boost in activeRunBoost) {
                var boostSettings = StateContext.settingsEntity.boostSettings.Value.Boosts[boost.Key];
                var boostView = boostsHuds[boost.Key];
                boostView.Setup(boostSettings.Icon, boost.Value);
                boostView.Show(force);
                active.Add(boost.Key);
            }

            // Except drops the types just shown, so every widget ends up either set up and shown
            // or hidden.
            foreach (var nonActiveBoost in allBoostsTypes.Except(active)) {
                boostsHuds[nonActiveBoost].Hide(force);
            }
        }
    }
}
