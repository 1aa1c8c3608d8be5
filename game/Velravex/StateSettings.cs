/*
 * Settings base bound to state entities, the kind the registry lists.
 */
namespace Velravex
{
    public abstract class StateSettings : Settings<StateEntity>
    {
    }
}
