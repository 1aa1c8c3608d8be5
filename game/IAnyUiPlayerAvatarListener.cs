/*
 * Callback receiving the UI entity together with the player's game entity.
 */
using Entitas;

public interface IAnyUiPlayerAvatarListener {
  void OnAnyUiPlayerAvatar(UiEntity entity, GameEntity playerEntity);
}
