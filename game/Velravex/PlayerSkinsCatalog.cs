/*
 * Maps each PlayerSkin to its sprite data. It offers lookups by enum value or by lowercase skin
 * name, which is the form PlayerFactory stores on player entities.
 */
using System.Collections.Generic;
using System.Linq;
using Sirenix.OdinInspector;
using UnityEngine;

namespace Velravex
{
    public static class PlayerSkinExtensions
    {
        public static PlayerSkinData GetDataByType(this PlayerSkinsCatalog skinsCatalog, PlayerSkin playerSkin)
        {
            // Logs an error and returns null for a skin missing from the catalog.
            if (skinsCatalog.Skins.TryGetValue(playerSkin, out var skin))
                return skin;

            Debug.LogError($"No data in catalog for skin: {playerSkin}");
            return null;
        }
        
        /// <summary>
        /// Compares each key's lowercase name. No match yields the default pair, whose null Value
        /// triggers the log, and more than one match makes SingleOrDefault throw.
        /// </summary>
        public static PlayerSkinData GetDataByName(this PlayerSkinsCatalog skinsCatalog, string skinName)
        {
            var skin = skinsCatalog.Skins.SingleOrDefault(x => x.Key.ToSkinName() == skinName);

            if (skin.Value == null)
            {
                Debug.LogError("No data in catalog for skin name: " + skinName);
            }
            
            return skin.Value;
        }

        /// <summary>
        /// For example, ROOSTER becomes "rooster".
        /// </summary>
        public static string ToSkinName(this PlayerSkin playerSkin) => playerSkin.ToString().ToLower();
 
        public static List<string> GetAllSkinsNames(this PlayerSkinsCatalog skinsCatalog) =>
            skinsCatalog.Skins.Keys.Select(x => x.ToSkinName()).ToList();
    }
    
    public class PlayerSkinsCatalog : SerializedScriptableObject
    {
        [SerializeField] private Dictionary<PlayerSkin, PlayerSkinData> skins;
        public IReadOnlyDictionary<PlayerSkin, PlayerSkinData> Skins => skins;
    }
}
