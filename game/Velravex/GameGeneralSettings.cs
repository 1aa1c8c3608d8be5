/*
 * Holds game-wide inspector data, such as prefabs, physics layer masks, a specials cooldown,
 * vibration settings and per-rarity colours. Registering adds it as a component on the state
 * settings entity. Other code then reads it through
 * Contexts.sharedInstance.state.settingsEntity.gameGeneralSettings, as HoleHelper and
 * PositionInRoomFinder do.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace Velravex
{
    [State] public sealed class GameGeneralSettingsComponent : IComponent { public GameGeneralSettings Value; }


    public class GameGeneralSettings : StateSettings
    {
        [SerializeField] private GameObject roomActivationAreaPrefab;
        [SerializeField] private GameObject enemySpawnEffectPrefab;
        [SerializeField] private GameObject attackRootEntityPrefab;
        [SerializeField] private AstarPath pathFindingPrefab;
        [SerializeField] private LikeChangedAmountView likesChangeAmountView;
        [SerializeField] private LayerMask wallsLayerMask;
        [SerializeField] private LayerMask holeLayerMask;
        [SerializeField] private LayerMask smallWallsLayerMask;

        [SerializeField] private float globalSpecialsCooldown;

        [SerializeField] private VibrationSettings vibrationSettings;

        [SerializeField] private Dictionary<Rarity, Color> rarityColors;

        public GameObject RoomActivationAreaPrefab => roomActivationAreaPrefab;

        public GameObject EnemySpawnEffectPrefab => enemySpawnEffectPrefab;

        public GameObject AttackRootEntityPrefab => attackRootEntityPrefab;

        public AstarPath PathFindingPrefab => pathFindingPrefab;

        public LikeChangedAmountView LikesChangeAmountView => likesChangeAmountView;
        
        public LayerMask WallsLayerMask => wallsLayerMask;
        
        public LayerMask HoleLayerMask => holeLayerMask;
        
        public LayerMask SmallWallsLayerMask => smallWallsLayerMask;

        /// <summary>
        /// Combines the three masks bitwise, so a collider on any of those layers matches. For
        /// example, walls on layer 8 (256), holes on 9 (512) and small walls on 10 (1024) give
        /// 1792.
        /// </summary>
        public LayerMask ObstaclesLayerMask => WallsLayerMask | HoleLayerMask | SmallWallsLayerMask;

        public float GlobalSpecialsCooldown => globalSpecialsCooldown;
        
        public VibrationSettings VibrationSettings => vibrationSettings;

        /// <summary>
        /// Indexes the dictionary directly, so a rarity with no entry throws KeyNotFoundException.
        /// </summary>
        public Color GetColor(Rarity rarity) => rarityColors[rarity];

        /// <summary>
        /// Uses Add rather than Replace, so registering a second time on an entity that already has
        /// this component makes Entitas throw.
        /// </summary>
        public override void RegisterSettings(StateEntity entity) => entity.AddGameGeneralSettings(this);
    }
}
