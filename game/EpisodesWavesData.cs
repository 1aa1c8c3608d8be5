using System;
using UnityEngine;

/// <summary>
/// One row of the EpisodesWaves balancing sheet: the spawn formula values of one episode (level index).
/// </summary>
[Serializable]
public class EpisodesWavesData
{
    [SerializeField] private int episodeindex;
    [SerializeField] private int spawnbasevalue;
    [SerializeField] private int spawnstepvalue;

    public int Episodeindex
    {
        get => episodeindex;
        set => episodeindex = value;
    }

    public int Spawnbasevalue
    {
        get => spawnbasevalue;
        set => spawnbasevalue = value;
    }

    public int Spawnstepvalue
    {
        get => spawnstepvalue;
        set => spawnstepvalue = value;
    }
}
