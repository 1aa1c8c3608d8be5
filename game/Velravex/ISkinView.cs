/*
 * Describes a view that previews a skin by name and confirms a player's chosen skin.
 */
using Velravex;

namespace Velravex {
    public interface ISkinView {
        void UpdateSkin(string skinName);
        void ConfirmPlayerSkin(string skinName);
    }
}
