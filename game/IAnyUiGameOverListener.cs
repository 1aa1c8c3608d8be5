/*
 * Callback receiving the UI entity and the UiPlayerData value at game over.
 */
using Entitas;
using Velravex;

public interface IAnyUiGameOverListener {
  void OnAnyUiGameOver(UiEntity entity, UiPlayerData value);
}
