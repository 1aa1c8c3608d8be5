#if UNITY_SWITCH

using UnityEngine;
using nn.hid;
using nn;
using nn.oe;
using nn.os;
using Unity.Collections;
using nn.util;


namespace Velravex {
    public class SwitchAppletWrapper {
        public SwitchAppletWrapper() {
        }
    }
}
#else
namespace Velravex {
    public class SwitchAppletWrapper { }
}
#endif
