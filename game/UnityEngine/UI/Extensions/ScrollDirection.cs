/*
 * Scroll axis enum; Vertical is 0 and therefore the default value.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions
{
public enum ScrollDirection { Vertical, Horizontal }
}
