/*
 * Callback receiving the UI entity and the StateEntity for the current run.
 */
using Entitas;

public interface IAnyUiRoomSelectionListener {
  void OnAnyUiRoomSelection(UiEntity entity, StateEntity currentRun);
}
