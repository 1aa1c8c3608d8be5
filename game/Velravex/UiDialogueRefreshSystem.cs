using System.Collections.Generic;
using Entitas;
using Velravex.Ui;

namespace Velravex
{
    /// <summary>
    /// Shows the dialogue each ShowTutorialDialogueRequest asks for, unless it was already seen, and
    /// marks it completed when shown (the dialogue screen never learns its type); the request goes.
    /// </summary>
    public class UiDialogueRefreshSystem : ReactiveSystem<StateEntity>
    {
        private readonly UiContext uiContext;
        private readonly TutorialService tutorialService;
        private readonly TutorialSettings tutorialSettings;

        public UiDialogueRefreshSystem(Contexts contexts) : base(contexts.state)
        {
            uiContext = contexts.ui;
            tutorialService = contexts.state.tutorialService.Value;
            tutorialSettings = contexts.state.settingsEntity.tutorialSettings.Value;
        }

        protected override ICollector<StateEntity> GetTrigger(IContext<StateEntity> context)
        {
            return context.CreateCollector(StateMatcher.ShowTutorialDialogueRequest.Added());
        }

        protected override bool Filter(StateEntity entity)
        {
            return entity.hasShowTutorialDialogueRequest;
        }

        protected override void Execute(List<StateEntity> entities)
        {
            foreach (var request in entities)
            {
                var dialogueType = request.showTutorialDialogueRequest.Value;
                request.isDestroyed = true;

                // Two requests for one dialogue in a batch show it once.
                if (tutorialService.IsDialogueCompleted(dialogueType))
                {
                    continue;
                }

                uiContext.CreateUiDataEntity().AddUiDialogue(tutorialSettings.Dialogues[dialogueType]);
                tutorialService.MarkDialogueCompleted(dialogueType);
            }
        }
    }
}
