using System.Collections.Generic;
using Rewired;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Hint icons and sprite names of each action per controller type; loaded from Resources by
    /// HintDataService.
    /// </summary>
    public class ActionHintMap : SerializedScriptableObject
    {
        [SerializeField] private Dictionary<ControllerType, Dictionary<global::Actions, ActionHintData>> hints;

        /// <summary>
        /// Returns an empty map for a controller type without hints.
        /// </summary>
        public Dictionary<global::Actions, ActionHintData> GetDataForControllerType(ControllerType controllerType)
        {
            if (hints != null && hints.TryGetValue(controllerType, out var data))
            {
                return data;
            }

            Debug.LogError($"No hint data for controller type: {controllerType}");
            return new Dictionary<global::Actions, ActionHintData>();
        }
    }
}
