/*
 * Serializable set of sprites for one skin, a face icon plus basic and rage fight icons, looked up
 * through PlayerSkinsCatalog.
 */
using UnityEngine;

namespace Velravex
{
    [System.Serializable]
    public class PlayerSkinData
    {
        [SerializeField] private Sprite faceIcon;
        [SerializeField] private Sprite fightBasicIcon;
        [SerializeField] private Sprite fightRageIcon;
        
        public Sprite FaceIcon => faceIcon;
        public Sprite FightBasicIcon => fightBasicIcon;
        public Sprite FightRageIcon => fightRageIcon;
    }
}
