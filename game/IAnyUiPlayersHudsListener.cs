/*
 * Callback receiving the UI entity and a list of player game entities.
 */
using System.Collections.Generic;
using Entitas;

public interface IAnyUiPlayersHudsListener {
  void OnAnyUiPlayersHuds(UiEntity entity, List<GameEntity> playersEntities);
}
