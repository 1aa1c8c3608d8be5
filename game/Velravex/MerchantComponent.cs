/*
 * Field-less game-context component; Entitas exposes it as a boolean flag.
 */
using Entitas;

namespace Velravex
{
    [Game]
    public sealed class MerchantComponent : IComponent
    {
    }
}
