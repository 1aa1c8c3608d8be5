/*
 * A game controller whose systems pipeline uses delayed actions, gameplay, view destruction and UI
 * systems only.
 */
using Entitas;

namespace Velravex.DebugTools
{
    public class Debug_PracticeRoomController : GameController
    {
        protected override Systems CreateSystems(Contexts contexts)
        {
            // An Entitas Feature runs its children in the order they are added, so delayed actions
            // run first and UI events run last.
            return new Feature()
                .Add(new DelayActionSystem(contexts))
                .Add(new GameplaySystems(contexts))
                .Add(new ViewDestroySystems(contexts))
                .Add(new UiGameSystems(contexts))
                .Add(new UiEventSystems(contexts));
        }
    }
}
