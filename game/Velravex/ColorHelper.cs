/*
 * Returns a rarity's color from the shared general game settings.
 */
using UnityEngine;

namespace Velravex {
    public class ColorHelper {
        public static Color GetColor(Rarity rarity) {
            return Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings.Value.GetColor(rarity);
        }
    }
}
