// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
public enum Actions {
  /// <summary>
  /// Values are explicit, gapped and out of order; keep each number fixed, since stored or compared
  /// integers would otherwise map to another action.
  /// </summary>
  HORIZONTAL = 4,
  VERTICAL = 5,
  INTERACT = 6,
  ALTERNATIVEINTERACT = 31, // 0x0000001F
  CANCEL = 30, // 0x0000001E
  OPTIONS = 16, // 0x00000010
  DASH = 3,
  WEAPON_SWAP_DROP = 2,
  SPECIAL_SWAP_DROP = 17, // 0x00000011
  SPECIAL_USE = 18, // 0x00000012
  CHANGE_TARGET = 33, // 0x00000021
  SHOOT = 36, // 0x00000024
  UIHORIZONTAL = 8,
  UIVERTICAL = 9,
  UISELECT = 10, // 0x0000000A
  UICANCEL = 11, // 0x0000000B
  UILEFT = 14, // 0x0000000E
  UIRIGHT = 15, // 0x0000000F
  UIUP = 19, // 0x00000013
  UIDOWN = 20, // 0x00000014
  UISWITCHAPPLETFIRST = 22, // 0x00000016
  UISWITCHAPPLETSECOND = 23, // 0x00000017
  UIJOIN = 24, // 0x00000018
  UIFIGHT0 = 25, // 0x00000019
  UIFIGHT1 = 26, // 0x0000001A
  UIFIGHT2 = 27, // 0x0000001B
  UIFIGHT3 = 28, // 0x0000001C
  UISETTINGS = 32, // 0x00000020
  UIDISCORD = 38, // 0x00000026
  UISTEAM = 39, // 0x00000027
  UICHANGETABLEFT = 34, // 0x00000022
  UICHANGETABRIGHT = 35, // 0x00000023
  UIDISCONNECT = 37, // 0x00000025
}
