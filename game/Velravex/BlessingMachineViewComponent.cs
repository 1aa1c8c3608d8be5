/*
 * Links a blessing machine entity to the view that shows its use.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class BlessingMachineViewComponent : IComponent
    {
        public BlessingMachineView Value;
    }
}
