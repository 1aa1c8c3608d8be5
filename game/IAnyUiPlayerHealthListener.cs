/*
 * Callback receiving the UI entity together with the player's game entity.
 */
using Entitas;

public interface IAnyUiPlayerHealthListener {
  void OnAnyUiPlayerHealth(UiEntity entity, GameEntity playerEntity);
}
