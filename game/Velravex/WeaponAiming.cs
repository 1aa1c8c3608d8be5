/*
 * Aiming modes as a small hierarchy. The abstract base holds no data, and each subclass supplies
 * the prefab for its aiming view, either a cone or a line.
 */
using System;
using UnityEngine;

namespace Velravex
{
    public abstract class WeaponAiming
    {
        
    }

    [Serializable]
    public class WeaponConeAiming : WeaponAiming
    {
        [SerializeField] private GameObject coneViewPrefab;
        
        public GameObject ConeViewPrefab => coneViewPrefab;
    }
    
    [Serializable]
    public class WeaponLineAiming : WeaponAiming
    {
        [SerializeField] private GameObject lineViewPrefab;
        
        public GameObject LineViewPrefab => lineViewPrefab;
    }
}
