/*
 * Collects Rewired IDs as integer constants grouped by kind: input actions, the map category,
 * default layouts per controller type, and players. Each action constant carries an
 * ActionIdFieldInfo attribute with its category (Gameplay or UI) and a friendly name, and each
 * player constant carries a PlayerIdFieldInfo friendly name. Because these are const, every value
 * is copied into calling code at compile time, so changing one here only takes effect in
 * assemblies rebuilt against it.
 */
using System;

namespace RewiredConsts
{
    /// <summary>
    /// Action IDs are neither consecutive nor ordered: DASH = 3 is declared after OPTIONS = 16, and
    /// values such as 7, 12, 13, 21 and 29 are unused. Always refer to an action through its
    /// constant, never by position. All values in this class are distinct.
    /// </summary>
    public static class Action
    {
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Horizontal" )]
        public const int HORIZONTAL = 4;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Vertical" )]
        public const int VERTICAL = 5;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Interact" )]
        public const int INTERACT = 6;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="AlternativeInteract" )]
        public const int ALTERNATIVEINTERACT = 31;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Cancel" )]
        public const int CANCEL = 30;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Options" )]
        public const int OPTIONS = 16;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Dash" )]
        public const int DASH = 3;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Weapon_Swap_Drop" )]
        public const int WEAPON_SWAP_DROP = 2;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Special_Swap_Drop" )]
        public const int SPECIAL_SWAP_DROP = 17;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Special_Use" )]
        public const int SPECIAL_USE = 18;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Change_Target" )]
        public const int CHANGE_TARGET = 33;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "Gameplay", friendlyName="Shoot" )]
        public const int SHOOT = 36;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIHorizontal" )]
        public const int UIHORIZONTAL = 8;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIVertical" )]
        public const int UIVERTICAL = 9;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UISelect" )]
        public const int UISELECT = 10;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UICancel" )]
        public const int UICANCEL = 11;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UILeft" )]
        public const int UILEFT = 14;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIRight" )]
        public const int UIRIGHT = 15;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIUp" )]
        public const int UIUP = 19;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIDown" )]
        public const int UIDOWN = 20;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UISwitchAppletFirst" )]
        public const int UISWITCHAPPLETFIRST = 22;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UISwitchAppletSecond" )]
        public const int UISWITCHAPPLETSECOND = 23;
        /// <summary>
        /// The friendly name "Action0" differs from the constant name UIJOIN, so anything matching
        /// this action by friendly name must use "Action0".
        /// </summary>
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="Action0" )]
        public const int UIJOIN = 24;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIFight0" )]
        public const int UIFIGHT0 = 25;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIFight1" )]
        public const int UIFIGHT1 = 26;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIFight2" )]
        public const int UIFIGHT2 = 27;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIFight3" )]
        public const int UIFIGHT3 = 28;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UISettings" )]
        public const int UISETTINGS = 32;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UIDiscord" )]
        public const int UIDISCORD = 38;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UISteam" )]
        public const int UISTEAM = 39;
        /// <summary>
        /// This pair and UiDisconnect use friendly names starting with "Ui" rather than "UI", which
        /// matters to any case-sensitive string match.
        /// </summary>
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UiChangeTabLeft" )]
        public const int UICHANGETABLEFT = 34;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UiChangeTabRight" )]
        public const int UICHANGETABRIGHT = 35;
        [Rewired.Dev.ActionIdFieldInfo(categoryName = "UI", friendlyName="UiDisconnect" )]
        public const int UIDISCONNECT = 37;
    }
    
    /// <summary>
    /// Single map category. Its DEFAULT shares the value 0 with each layout DEFAULT, but they are
    /// separate constants in separate classes.
    /// </summary>
    public static class Category
    {
        public const int DEFAULT = 0;
    }
    
    /// <summary>
    /// Each controller type has its own nested class with DEFAULT = 0. Layout.Joystick.DEFAULT and
    /// Layout.Keyboard.DEFAULT are therefore equal numbers, but each is still addressed through its
    /// own type.
    /// </summary>
    public static class Layout
    {
        public static class CustomController
        {
            public const int DEFAULT = 0;
        }
        
        public static class Joystick
        {
            public const int DEFAULT = 0;
        }
        
        public static class Keyboard
        {
            public const int DEFAULT = 0;
        }
        
        public static class Mouse
        {
            public const int DEFAULT = 0;
        }
    }
    
    /// <summary>
    /// Player constants: four players numbered 0 to 3 consecutively, plus a separate System entry.
    /// </summary>
    public static class Player
    {
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName="System")]
        public const int SYSTEM = 9999999;
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName="Player0")]
        public const int PLAYER0 = 0;
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName="Player1")]
        public const int PLAYER1 = 1;
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName="Player2")]
        public const int PLAYER2 = 2;
        [Rewired.Dev.PlayerIdFieldInfo(friendlyName="Player3")]
        public const int PLAYER3 = 3;
    }
    
}
