/*
 * Loads an ActionHintMap once and gives hint dictionaries to registered listeners for the
 * controller type their player is using. Loading, and hooking every Rewired player's
 * last-active-controller change, happen lazily on the first RegisterListener or GetHintData call.
 * A newly registered listener gets hints at once, and every change of controller re-sends hints to
 * all listeners. ReloadData drops both the map and the listeners, so listeners must register again
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using Rewired;
using UnityEngine;

namespace Velravex {
    public static class HintDataService {
        /// <summary>
        /// Null means not loaded, which IsInitialized uses as its flag.
        /// </summary>
        private static ActionHintMap actionMap;
        private static readonly List<IHintListener> Listeners = new List<IHintListener>();

        private static bool IsInitialized => actionMap != null;

        public static void RegisterListener(IHintListener listener) {
            // A listener already present is not added or notified again.
            if (Listeners.Contains(listener)) {
                return;
            }

            Initialize();

            Listeners.Add(listener);

            // The new listener receives the current hints immediately, without waiting for a
            // controller change.
            var controllerType = GetInputTypeForPlayer(listener.PlayerId, listener.NoPlayerControllerType);
            listener.OnHintTypeChanged(GetHintData(controllerType));
        }

        public static void UnregisterListener(IHintListener listener) {
            Listeners.Remove(listener);
        }

        public static void RefreshListener(IHintListener listener) {
            if (Listeners.Contains(listener)) {
                NotifyListener(listener);
            }
        }

        public static Dictionary<global::Actions, ActionHintData> GetHintData(ControllerType controllerType) {
            Initialize();

            return actionMap.GetDataForControllerType(controllerType);
        }

        /// <summary>
        /// Clearing the listeners means existing ones get no further updates until they register
        /// again.
        /// </summary>
        public static void ReloadData() {
            actionMap = null;
            Listeners.Clear();
        }

        private static void Initialize() {
            if (IsInitialized) {
                return;
            }

            LoadHintData();

            RegisterForInput();
        }

        /// <summary>
        /// Outside play mode, or for a negative player id, the listener's own fallback type is
        /// used, so a listener with PlayerId -1 always gets its NoPlayerControllerType.
        /// </summary>
        private static ControllerType GetInputTypeForPlayer(int playerId, ControllerType noPlayerControllerType) {
            if (!Application.isPlaying || playerId < 0) {
                return noPlayerControllerType;
            }

            var playerControllers = ReInput.players.GetPlayer(playerId).controllers;
            var controllers = playerControllers.Controllers;

            if (controllers.Any()) {
                // Uses the last active controller, or the first assigned one if none has been used yet.
                return (playerControllers.GetLastActiveController() ?? controllers.First()).type;
            }

            // A player with no controllers at all falls back to Keyboard hints.
            Debug.LogWarning("No controllers enabled!");
            return ControllerType.Keyboard;
        }

        private static void RegisterForInput() {
            // In the editor outside play mode no delegates are added, so listeners only get hints
            // on register or refresh.
            if (!Application.isPlaying) {
                return;
            }

            foreach (var player in ReInput.players.Players) {
                player.controllers.AddLastActiveControllerChangedDelegate(ControllerTypeChanged);
            }
        }

        private static void ControllerTypeChanged(Player player, Controller controller) {
            // A change from any one player re-sends hints to every listener, and each listener
            // resolves its own player's type.
            if (player != null && controller != null) {
                Listeners.ForEach(NotifyListener);
            }
        }

        private static void NotifyListener(IHintListener listener) {
            var controllerType = GetInputTypeForPlayer(listener.PlayerId, listener.NoPlayerControllerType);
            listener.OnHintTypeChanged(GetHintData(controllerType));
        }

        private static void LoadHintData() {
            // The asset is found by the type's name, so renaming the asset or the type breaks
            // loading.
            actionMap = (ActionHintMap)Resources.Load(nameof(ActionHintMap));
        }
    }
}
