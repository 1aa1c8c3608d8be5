/*
 * Callback receiving the UI entity, the room entity and a show flag.
 */
using Entitas;

public interface IAnyUiRoomCounterHudListener {
  void OnAnyUiRoomCounterHud(UiEntity entity, GameEntity roomEntity, bool show);
}
