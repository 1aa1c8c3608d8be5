/*
 * Memberless PropertyAttribute subclass, usable as a marker for a property drawer to target.
 */
using UnityEngine;

public class SortingLayerAttribute : PropertyAttribute {

}
