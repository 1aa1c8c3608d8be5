/*
 * Callback receiving the UI entity together with the player's game entity.
 */
using Entitas;

public interface IAnyUiPlayerSpecialListener {
  void OnAnyUiPlayerSpecial(UiEntity entity, GameEntity playerEntity);
}
