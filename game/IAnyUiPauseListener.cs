/*
 * Callback receiving the UI entity and a flag saying whether to show.
 */
using Entitas;

public interface IAnyUiPauseListener {
  void OnAnyUiPause(UiEntity entity, bool show);
}
