/*
 * Callback contract taking only the UI entity for the likes event.
 */
using Entitas;

public interface IAnyUiLikesListener {
  void OnAnyUiLikes(UiEntity entity);
}
