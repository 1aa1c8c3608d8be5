/*
 * Callback contract taking only the UI entity for a boost refresh.
 */
using Entitas;

public interface IAnyUiBoostRefreshListener {
  void OnAnyUiBoostRefresh(UiEntity entity);
}
