/*
 * Inspector-set data for a container of perk awarders: awarder positions and prefab, the Spine
 * skeleton with its open and idle-open animation names, the Spine event name for spawning, and an
 * activation sound name. All of it is exposed read-only.
 */
using System.Collections.Generic;
using Spine.Unity;
using UnityEngine;

namespace Velravex
{
    public class PerkAwarderContainerView : MonoBehaviour
    {
        [SerializeField] private List<Transform> perkAwarderPositions;
        [SerializeField] private GameObject perkAwarderPrefab;
        [SerializeField] private SkeletonAnimation spine;
        [SpineAnimation, SerializeField] private string idleOpen;
        [SpineAnimation, SerializeField] private string open;

        /// <summary>
        /// Holds the name of a Spine event, picked in the inspector from the skeleton's events.
        /// </summary>
        [SpineEvent, SerializeField] private string startSpawning;

        [SoundGroupWrapper] [SerializeField] private string activateSoundName;
        
        public List<Transform> PerkAwarderPositions => perkAwarderPositions;
        public GameObject PerkAwarderPrefab => perkAwarderPrefab;
        public SkeletonAnimation Spine => spine;
        public string IdleOpen => idleOpen;
        public string Open => open;
        public string StartSpawning => startSpawning;
        public string ActivateSoundName => activateSoundName;
    }
}
