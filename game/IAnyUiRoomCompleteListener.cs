/*
 * Callback contract taking only the UI entity for room completion.
 */
using Entitas;

public interface IAnyUiRoomCompleteListener {
  void OnAnyUiRoomComplete(UiEntity entity);
}
