// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
public enum EventName {
  /// <summary>
  /// Values follow declaration order; add new events only at the end.
  /// </summary>
  RUN_START,
  RUN_END,
  DEATH,
  CHARACTER_USE,
  CLASS_USE,
  PERK_UNLOCK,
  ASSIGN_TROPHIE,
  UNASSIGN_TROPHIE,
  ROOM_SELECTED,
  SPECIAL_USE,
  WEAPON_USE,
  SHOP_BUY,
  SHOP_SELL,
}
