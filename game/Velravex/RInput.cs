namespace Velravex
{
    /// <summary>
    /// Rewired action ids under the names the input systems read them by. The numbers are the
    /// ids of RewiredConsts.Action.
    /// </summary>
    public static class RInput
    {
        // Gameplay
        public const int MoveHorizontal = RewiredConsts.Action.HORIZONTAL;
        public const int MoveVertical = RewiredConsts.Action.VERTICAL;
        public const int Interact = RewiredConsts.Action.INTERACT;
        public const int AlternativeInteract = RewiredConsts.Action.ALTERNATIVEINTERACT;
        public const int CancelAction = RewiredConsts.Action.CANCEL;
        public const int OptionsAction = RewiredConsts.Action.OPTIONS;
        public const int Dash = RewiredConsts.Action.DASH;
        public const int SwitchWeapon = RewiredConsts.Action.WEAPON_SWAP_DROP;
        public const int SwitchSpecial = RewiredConsts.Action.SPECIAL_SWAP_DROP;
        public const int UseSpecial = RewiredConsts.Action.SPECIAL_USE;
        /// <summary>
        /// An axis: the positive side selects the next target, the negative side the previous one.
        /// </summary>
        public const int ChangeTarget = RewiredConsts.Action.CHANGE_TARGET;
        public const int Shoot = RewiredConsts.Action.SHOOT;

        // Lobby and joining
        public const int Confirm = RewiredConsts.Action.UISELECT;
        /// <summary>
        /// An axis: positive is right, negative is left.
        /// </summary>
        public const int LeftRight = RewiredConsts.Action.UIHORIZONTAL;
        public const int JoinAction = RewiredConsts.Action.UIJOIN;
        public const int Disconnect = RewiredConsts.Action.UIDISCONNECT;
    }
}
