/*
 * Game-over UI data holding player ids with an Any event, plus a plain confirm flag.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Velravex.Ui;

namespace Velravex {
    [Ui]
    [Event(EventTarget.Any)] 
    public sealed class UiGameOverComponent : IComponent
    {
        public UiPlayerData Value;
    }


    [Ui]
    public sealed class UiGameOverConfirmComponent : IComponent { }
}
