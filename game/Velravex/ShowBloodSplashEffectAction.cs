/*
 * Death-sequence step that marks itself executed and turns on a blood effect object assigned in
 * the inspector.
 */
using System;
using UnityEngine;

namespace Velravex
{
    [Serializable]
    public class ShowBloodSplashEffectAction : BossDeathSequenceAction
    {
        [SerializeField] private GameObject bloodHolder;
        
        public override void Execute()
        {
            base.Execute();
            
            bloodHolder.gameObject.SetActive(true);
        }
    }
}
