/*
 * Asset listing the state settings assets that SettingsRegistryService registers.
 */
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public class SettingsRegistry : SerializedScriptableObject
    {
        [SerializeField] private StateSettings[] settings;
        public StateSettings[] Settings => settings;
    }
}
