/*
 * Callback contract taking only the UI entity for levels selection.
 */
using Entitas;

public interface IAnyUiLevelsSelectionListener {
  void OnAnyUiLevelsSelection(UiEntity entity);
}
