/*
 * Holds a table of records as a Unity ScriptableObject asset. ExcelExample keeps an array of
 * ExcelExampleData rows and two hidden but serialized names, SheetName and WorksheetName. Each row
 * keeps its serialized fields private behind plain get/set properties.
 */
using System;
using UnityEngine;

[Serializable]
public class ExcelExample : ScriptableObject
{
    public ExcelExampleData[] dataArray;

    private void OnEnable()
    {
        // Replaces a missing array with an empty one, so readers can loop over dataArray without
        // first checking it for null.
        if (dataArray == null)
            dataArray = new ExcelExampleData[0];
    }

    [HideInInspector] [SerializeField] public string SheetName = "";

    [HideInInspector] [SerializeField] public string WorksheetName = "";
}

[Serializable]
public class ExcelExampleData
{
    [SerializeField] private int id;

    [SerializeField] private string name;

    [SerializeField] private float strength;

    [SerializeField] private Difficulty difficulty;

    public int Id
    {
        get => id;
        set => id = value;
    }

    public string Name
    {
        get => name;
        set => name = value;
    }

    public float Strength
    {
        get => strength;
        set => strength = value;
    }

    public Difficulty DIFFICULTY
    {
        get => difficulty;
        set => difficulty = value;
    }
}
