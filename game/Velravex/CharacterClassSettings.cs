using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// A character class: its name and the weapon and special item it starts with.
    /// </summary>
    public class CharacterClassSettings : SerializedScriptableObject
    {
        [SerializeField, LocalizationTerm] private string nameTerm;
        [SerializeField] private PlayerWeaponType weapon;
        [SerializeField] private SpecialType specialItem;
        [SerializeField] private bool isContentLocked;

        /// <summary>
        /// Translated on every read.
        /// </summary>
        public string Name => VelravexLocalization.GetTranslation(nameTerm);
        public PlayerWeaponType Weapon => weapon;
        public SpecialType SpecialItem => specialItem;
        public bool IsContentLocked => ContentHelper.IsContentLocked(isContentLocked);
    }
}
