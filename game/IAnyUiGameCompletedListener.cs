/*
 * Callback receiving the UI entity and a UiPlayerData value on completion.
 */
using Entitas;
using Velravex;

public interface IAnyUiGameCompletedListener {
  void OnAnyUiGameCompleted(UiEntity entity, UiPlayerData value);
}
