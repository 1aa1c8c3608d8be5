/*
 * Drives the visuals of a boost-granting machine. Setup applies the Spine skin mapped to the boost
 * type, fills both text fields and stores the boost type. ShowUseEffect then turns on the generic
 * effect and that boost's own particle object, so Setup must run before it. GiveBoost only fires
 * the animator's Use trigger, and both prize methods do nothing here.
 */
using System.Collections.Generic;
using Sirenix.OdinInspector;
using Spine.Unity;
using TMPro;
using UnityEngine;

namespace Velravex
{
    public class BlessingMachineView : SerializedMonoBehaviour, IPrizeCreatorView
    {
        [SerializeField] private Dictionary<BoostType, string> skinNames;

        [SerializeField] private Dictionary<BoostType, GameObject> useParticlesObjects;
        [SerializeField] private GameObject genericEffectObject;
        
        [SerializeField] private SkeletonAnimation skeletonAnimation;
        [SerializeField] private Animator animator;
        private static readonly int UseHash = Animator.StringToHash("Use");

        [SerializeField] private TextMeshProUGUI blessingText;
        [SerializeField] private TextMeshProUGUI blessingAlternativeText;

        private BoostType _currentBoost;

        public void Setup(BoostType boostType, string boostName, string description)
        {
            _currentBoost = boostType;
            // The skin name is read with the dictionary indexer, so a boost type with no entry in
            // skinNames throws.
            skeletonAnimation.Skeleton.SetSkin(skinNames[boostType]);
            blessingText.text = boostName;
            blessingAlternativeText.text = description;
        }

        public void ShowUseEffect()
        {
            genericEffectObject.SetActive(true);
            // This uses the boost type stored by the last Setup call. Before any Setup call, it is
            // the enum's default value.
            useParticlesObjects[_currentBoost].SetActive(true);
        }

        public void GiveBoost()
        {
            animator.SetTrigger(UseHash);
        }

        public void HookUpPrize(params GameObject[] prizeView)
        {
        }

        public void GivePrize()
        {
        }
    }
}
