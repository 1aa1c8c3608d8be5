/*
 * Callback receiving the UI entity together with the player's game entity.
 */
using Entitas;

public interface IAnyUiPlayerWeaponsListener {
  void OnAnyUiPlayerWeapons(UiEntity entity, GameEntity playerEntity);
}
