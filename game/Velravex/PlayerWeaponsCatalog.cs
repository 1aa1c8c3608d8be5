/*
 * Registers the table of all player weapon base settings, keyed by weapon type, as an Entitas
 * state component so systems can reach it through the state context.
 */
using System.Collections.Generic;
using System.Linq;
using Entitas;
using UnityEngine;

namespace Velravex
{
    [State]
    public sealed class PlayerWeaponsCatalogComponent : IComponent
    {
        public PlayerWeaponsCatalog Value;
    }
    
    public class PlayerWeaponsCatalog : StateSettings
    {
        [SerializeField]
        private Dictionary<PlayerWeaponType, PlayerWeaponBaseSettings> weapons;
        
        public IReadOnlyDictionary<PlayerWeaponType, PlayerWeaponBaseSettings> Weapons => weapons;

        /// <summary>
        /// Weapons priced at 0 count as free and are left out; each call reads the price, and so
        /// the balancing data, once per weapon.
        /// </summary>
        public List<PlayerWeaponBaseSettings> GetNonFreeWeapons() =>
            Weapons.Where(w => w.Value.Price > 0).Select(w => w.Value).ToList();

        public override void RegisterSettings(StateEntity entity) => entity.AddPlayerWeaponsCatalog(this);
    }
}
