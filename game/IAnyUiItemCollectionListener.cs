/*
 * Callback receiving the UI entity, the interacting player id and a tab index.
 */
using Entitas;

public interface IAnyUiItemCollectionListener {
  void OnAnyUiItemCollection(UiEntity entity, int interactingPlayerId, int tabIndex);
}
