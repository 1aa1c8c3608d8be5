/*
 * Callback receiving the UI entity and a TutorialDialogue for display.
 */
using Entitas;
using Velravex;

public interface IAnyUiDialogueListener {
  void OnAnyUiDialogue(UiEntity entity, TutorialDialogue dialogue);
}
