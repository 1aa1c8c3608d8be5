/*
 * Callback receiving the UI entity and a flag saying whether to show.
 */
using Entitas;

public interface IAnyUiControllerLostListener {
  void OnAnyUiControllerLost(UiEntity entity, bool show);
}
