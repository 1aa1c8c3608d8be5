/*
 * Odin-serialized asset that holds the Buff applied at one perk level, read through BuffSettings.
 */
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class PerkLevelSettings : SerializedScriptableObject
    {
        [OdinSerialize] private Buff buffSettings;
        public Buff BuffSettings => buffSettings;
    }
}
