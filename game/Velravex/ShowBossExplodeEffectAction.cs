/*
 * Death-sequence step that plays the boss's death explode animation through its damage view. It
 * also shows an explosion effect at the boss position captured by Initialize.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ShowBossExplodeEffectAction : BossDeathSequenceAction
    {
        [SerializeField] private GameObject explodeEffect;
        
        private Vector2 bossPosition;
        private IDamageView bossDamageView;

        public override void Initialize(GameEntity bossEntity)
        {
            bossDamageView = bossEntity.damageView.Value;
            bossPosition = bossEntity.position.Value;
        }

        public override void Execute()
        {
            base.Execute();
            
            bossDamageView.ShowDeathExplodeAnimation();

            // The effect is placed before it is activated, so it appears at the stored boss
            // position.
            explodeEffect.transform.position = bossPosition;
            explodeEffect.SetActive(true);
        }
    }
}
