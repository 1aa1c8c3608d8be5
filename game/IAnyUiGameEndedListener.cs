/*
 * Callback receiving the UI entity and the UiPlayerData value at game end.
 */
using Entitas;
using Velravex;

public interface IAnyUiGameEndedListener {
  void OnAnyUiGameEnded(UiEntity entity, UiPlayerData value);
}
