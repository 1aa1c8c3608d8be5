/*
 * Callback receiving the UI entity and the interacting player's integer id.
 */
using Entitas;

public interface IAnyUiPerksSelectionListener {
  void OnAnyUiPerksSelection(UiEntity entity, int interactingPlayerId);
}
