/*
 * UI-context component that holds the list of currently open screen presenters.
 */
using Entitas;
using System.Collections.Generic;

namespace Velravex.Ui
{
    [Ui]
    public sealed class UiOpenScreensComponent : IComponent
    {
        public List<UiScreenPresenter> Value;
    }
}
