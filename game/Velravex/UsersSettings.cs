using System.Collections.Generic;
using UnityEngine;

namespace Velravex
{
    /// <summary>
    /// Per-user settings, indexed by user id; registers itself on the state settings entity.
    /// </summary>
    public class UsersSettings : StateSettings
    {
        [SerializeField] private List<UserSettings> users;

        public IReadOnlyList<UserSettings> Users => users;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddUsersSettings(this);
        }
    }
}
