/*
 * Holds one serializable integer layer value, tagged with a SortingLayer attribute for inspector
 * editing.
 */
using System;
using UnityEngine;

[Serializable]
public struct SortingLayersDropDown
{
    [SortingLayer]
    public Int32 layer; 
}
