/*
 * Callback receiving the UI entity together with the player's game entity.
 */
using Entitas;

public interface IAnyUiSettingsListener {
  void OnAnyUiSettings(UiEntity entity, GameEntity playerEntity);
}
