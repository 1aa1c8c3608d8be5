/*
 * Unity asset holding an array of EnemiesData rows and two inspector-hidden name strings.
 */
using System;
using UnityEngine;

[Serializable]
public class Enemies : ScriptableObject 
{
    [HideInInspector]
    [SerializeField]
    public string SheetName = "";

    [HideInInspector]
    [SerializeField]
    public string WorksheetName = "";

    public EnemiesData[] dataArray;

    void OnEnable()
    {
        // A null dataArray becomes a zero-length array on enable, so iteration yields nothing
        // instead of throwing.
        if(dataArray == null)
        {
            dataArray = new EnemiesData[0];
        }
    }
}
