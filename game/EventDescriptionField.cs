// ReSharper disable CheckNamespace
// ReSharper disable InconsistentNaming
public enum EventDescriptionField {
  /// <summary>
  /// Members take implicit values counting up from zero, so inserting or reordering entries shifts
  /// every later numeric value.
  /// </summary>
  LEVEL,
  PLAYERS,
  SUCCESS,
  DEPTH,
  DURATION,
  FAME,
  CAUSE,
  CHARACTER_ID,
  CLASS_ID,
  PERK_ID,
  PERK_LEVEL,
  BONUS_ID,
  ROOM_ID,
  ROOM_RARITY,
  SPECIAL_ID,
  USES,
  WEAPON_ID,
  KILLS,
  VERSION,
  ITEM_ID,
  LIKES,
  ITEM_TYPE,
  COST,
}
