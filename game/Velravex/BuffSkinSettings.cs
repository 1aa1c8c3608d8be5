/*
 * Abstract serialized base that gives skin buffs the view prefab spawned on their owner.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public abstract class BuffSkinSettings : Buff
    {
        [SerializeField] private GameObject skinViewPrefab;

        public GameObject SkinViewPrefab => skinViewPrefab;
    }
}
