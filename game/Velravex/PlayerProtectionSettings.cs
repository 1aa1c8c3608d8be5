/*
 * Serializable starting persistent protection count, which is 0 unless set on the asset.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerProtectionSettings
    {
        [SerializeField] private int protections;
        public int Protections => protections;
    }
}
