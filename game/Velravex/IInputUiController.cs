/*
 * Exposes UI input as events: four navigation directions, confirm and cancel, a cancel hold
 * carrying a float, four fight actions, two external-link buttons, a top button carrying an int,
 * and switching the target left or right.
 */
using System;

namespace Velravex {
    public interface IInputUiController {
        event Action OnUiUp;
        event Action OnUiDown;
        event Action OnUiLeft;
        event Action OnUiRight;
        event Action OnUiConfirm;
        event Action OnUiCancel;
        /// <summary>
        /// Unlike plain cancel, this event passes a float to its handlers.
        /// </summary>
        event Action<float> OnUiCancelHold;
        event Action OnFight0;
        event Action OnFight1;
        event Action OnFight2;
        event Action OnFight3;
        event Action OnUiDiscord;
        event Action OnUiSteam;
        /// <summary>
        /// Handlers receive an int identifying which top button was pressed.
        /// </summary>
        event Action<int> OnUiTopButton;
        event Action OnChangeTargetLeft;
        event Action OnChangeTargetRight;
    }
}
