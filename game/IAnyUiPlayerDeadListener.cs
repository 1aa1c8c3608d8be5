/*
 * Callback receiving the UI entity together with the dead player's entity.
 */
using Entitas;

public interface IAnyUiPlayerDeadListener {
  void OnAnyUiPlayerDead(UiEntity entity, GameEntity playerEntity);
}
