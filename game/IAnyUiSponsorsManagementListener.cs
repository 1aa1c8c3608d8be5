/*
 * Callback receiving the UI entity together with the request game entity.
 */
using Entitas;

public interface IAnyUiSponsorsManagementListener {
  void OnAnyUiSponsorsManagement(UiEntity entity, GameEntity requestEntity);
}
