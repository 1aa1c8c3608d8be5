/*
 * Unity asset holding an array of PerksData rows and two inspector-hidden name strings.
 */
using System;
using UnityEngine;

[Serializable]
public class Perks : ScriptableObject 
{
    [HideInInspector]
    [SerializeField]
    public string SheetName = "";

    [HideInInspector]
    [SerializeField]
    public string WorksheetName = "";

    public PerksData[] dataArray;

    void OnEnable()
    {
        // Guarantees dataArray is non-null after OnEnable; an asset with no rows yields a
        // zero-length array.
        if(dataArray == null)
        {
            dataArray = new PerksData[0];
        }
    }
}
