/*
 * Callback receiving the UI entity and the IItem that was unlocked.
 */
using Entitas;
using Velravex;

public interface IAnyUiItemUnlockedListener {
  void OnAnyUiItemUnlocked(UiEntity entity, IItem unlockedItem);
}
