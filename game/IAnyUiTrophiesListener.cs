/*
 * Callback contract taking only the UI entity for the trophies event.
 */
using Entitas;

public interface IAnyUiTrophiesListener {
  void OnAnyUiTrophies(UiEntity entity);
}
