/*
 * State component holding the UsersSettings that UsersSettings.RegisterSettings adds to the
 * entity.
 */
using Entitas;

namespace Velravex
{
    [State]
    public sealed class UsersSettingsComponent : IComponent
    {
        public UsersSettings Value;
    }
}
