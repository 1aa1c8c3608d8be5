/*
 * UI-context component that stores the integer id of the last controlling user.
 */
using Entitas;

namespace Velravex.Ui
{
    [Ui]
    public sealed class UiLastControllingUserIdComponent : IComponent
    {
        public int Value;
    }
}
