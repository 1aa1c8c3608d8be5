/*
 * Serializable per-controller graphics for the skin switcher: controller id, arrow sprite and
 * player text sprite.
 */
using System;
using UnityEngine;

namespace Velravex {
    [Serializable]
    public struct SkinSwitcherPlayerGFX {
        public Int32 controllerId;
        public Sprite arrow;
        public Sprite playerText;
    }
}
