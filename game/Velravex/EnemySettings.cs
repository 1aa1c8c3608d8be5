/*
 * Enemy settings asset whose balancing numbers are looked up in a shared balancing table by this
 * asset's enemy type on every read. Name, rank, health, movement force, likes, drop chance, fame
 * and resistances come from there. The prefab, behaviour tree, weapon, tags, image and extras are
 * stored on the asset through Odin.
 */
using System.Collections.Generic;
using BehaviorDesigner.Runtime;
using Sirenix.OdinInspector;
using Sirenix.Serialization;
using UnityEngine;

namespace Velravex
{
    public class EnemySettings : SerializedScriptableObject, IEnemySettings
    {
        private const string BaseTab = "Base";
        private const string ExtrasTab = "Extras";
        private const string BalancingTab = "Balancing";
        
        [OdinSerialize] private Enemies balancingData;
        /// <summary>
        /// Looks up the row again on each access, so edits to the table show up without touching
        /// this asset.
        /// </summary>
        private EnemiesData Data => balancingData.GetDataByType(enemyType);
        
        [OdinSerialize] private EnemyType enemyType;
        [OdinSerialize] protected GameObject viewPrefab;
        [OdinSerialize] protected ExternalBehavior behavior;
        [OdinSerialize] protected IWeaponSettings weapon;
        [OdinSerialize] private List<EnemyTag> enemyTags =new List<EnemyTag>();
        [OdinSerialize] protected Sprite presentationImage;
        [OdinSerialize] protected List<EnemyExtraSettings> extras;
        
        #region Properties

        /// <summary>
        /// Returns the display-name key as stored, while EnemyName passes the same key through
        /// localization.
        /// </summary>
        public string RawEnemyName => Data.Displayname;
        public string EnemyName => VelravexLocalization.GetTranslation(Data.Displayname, true);

        public EnemyRank Rank => Data.ENEMYRANK;

        /// <summary>
        /// Base health and its level factor feed EnemyHelper.CalculateEnemyHp as base + factor ×
        /// level difficulty.
        /// </summary>
        public int BaseHealth => Data.Hp;
        public float HealthLevelFactor => Data.Hplevelfactor;
        public float MovementForce => Data.Moveforce;
        public int Likes => Data.Likes;
        public float DropProbability => Data.Dropprobability;
        public int Fame => Data.Fame;
        public bool IsPushingResistant => Data.Pushingresistant;
        public bool IsStunResistant => Data.Stunresistant;

        public Sprite PresentationImage => presentationImage;
        public EnemyType EnemyType => enemyType;
        public IReadOnlyList<EnemyTag> EnemyTags => enemyTags;
        public GameObject ViewPrefab => viewPrefab;
        public ExternalBehavior Behavior => behavior;
        public IWeaponSettings Weapon => weapon;
        public IReadOnlyList<EnemyExtraSettings> Extras => extras;

        #endregion
    }
}
