/*
 * Player configuration asset. It groups the view, skin, targeting marker and attack delay with the
 * nested movement, health, invincibility, dash, daze and protection settings. RegisterSettings
 * adds it to the given state entity through AddPlayerSettings. PlayerFactory.CreatePlayer takes
 * these settings and copies their values onto a new player entity.
 */
using UnityEngine;

namespace Velravex
{
    public class PlayerSettings : StateSettings
    {
        [SerializeField] private GameObject viewPrefab;
        /// <summary>
        /// The skin defaults to ROOSTER, which PlayerFactory stores on the player as its lowercase
        /// name.
        /// </summary>
        [SerializeField] private PlayerSkin playerSkin = PlayerSkin.ROOSTER;
        [SerializeField] private PlayerSkinsCatalog skinsCatalog;
        [SerializeField] private GameObject targetingMarkerViewPrefab;
        [SerializeField] private float attackingDelay;
        [SerializeField] private PlayerMovementSettings movementSettings;
        [SerializeField] private PlayerHealthSettings healthSettings;
        [SerializeField] private InvincibilitySettings invincibilitySettings;
        [SerializeField] private PlayerDashSettings dashSettings;
        [SerializeField] private PlayerDazeSettings playerDazeSettings;
        [SerializeField] private PlayerProtectionSettings protectionSettings;

        public GameObject ViewPrefab => viewPrefab;
        public PlayerSkin PlayerSkin => playerSkin;
        public PlayerSkinsCatalog SkinsCatalog => skinsCatalog;
        public GameObject TargetingMarkerViewPrefab => targetingMarkerViewPrefab;
        public float AttackingDelay => attackingDelay;
        public PlayerMovementSettings MovementSettings => movementSettings;
        public PlayerHealthSettings HealthSettings => healthSettings;
        public InvincibilitySettings InvincibilitySettings => invincibilitySettings;
        public PlayerDashSettings DashSettings => dashSettings;
        public PlayerDazeSettings DazeSettings => playerDazeSettings;
        public PlayerProtectionSettings ProtectionSettings => protectionSettings;

        public override void RegisterSettings(StateEntity entity)
        {
            entity.AddPlayerSettings(this);
        }
    }
}
