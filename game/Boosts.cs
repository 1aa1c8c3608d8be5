/*
 * Unity asset holding an array of BoostsData rows and two inspector-hidden name strings.
 */
using System;
using UnityEngine;

[Serializable]
public class Boosts : ScriptableObject 
{
    [HideInInspector]
    [SerializeField]
    public string SheetName = "";

    [HideInInspector]
    [SerializeField]
    public string WorksheetName = "";

    public BoostsData[] dataArray;

    void OnEnable()
    {
        // On enable a null array is swapped for an empty one, so code reading dataArray can loop
        // without a null check.
        if(dataArray == null)
        {
            dataArray = new BoostsData[0];
        }
    }
}
