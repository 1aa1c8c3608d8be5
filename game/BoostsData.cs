using System;

/// <summary>
/// One row of the Boosts balancing sheet; no column is read by the game code.
/// </summary>
[Serializable]
public class BoostsData
{
}
