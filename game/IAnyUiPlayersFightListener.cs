/*
 * Callback receiving the UI entity and a PlayersFightData describing the fight.
 */
using Entitas;
using Velravex;

public interface IAnyUiPlayersFightListener {
  void OnAnyUiPlayersFight(UiEntity entity, PlayersFightData fightData);
}
