/*
 * Odin-serialized map generation settings for a level: row count defaulting to one, fixed starting
 * and final rooms, the room pool to draw from, and required rooms each pinned to a row.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sirenix.Serialization;

namespace Velravex
{
  [Serializable]
  public class LevelMapRequiredRoomSettings
  {
    [OdinSerialize]
    private IRoomSettings roomSettings;
    [OdinSerialize]
    private int row;

    public IRoomSettings Room => roomSettings;
    public int Row => row;
  }
  
  [Serializable]
  public class LevelMapSettings
  {
    [OdinSerialize]
    private int rowsCount = 1;
    [OdinSerialize]
    private IRoomSettings startingRoom;
    [OdinSerialize]
    private IRoomSettings finalRoom;
    [Header("Pool of possible room types for map generation")]
    [OdinSerialize]
    private List<IRoomSettings> roomsToUse;
    [Header("Rooms that have to appear in map (final boss is included automatically)")]
    [OdinSerialize]
    private List<LevelMapRequiredRoomSettings> requiredRooms;

    public int RowsCount => rowsCount;
    public IRoomSettings StartingRoom => startingRoom;
    public IRoomSettings FinalRoom => finalRoom;

    /// <summary>
    /// Only the pool has a setter, so code can swap it at runtime while every other setting stays
    /// read-only.
    /// </summary>
    public List<IRoomSettings> RoomsToUse
    {
      get => roomsToUse;
      set => roomsToUse = value;
    }

    public List<LevelMapRequiredRoomSettings> RequiredRooms => requiredRooms;
  }
}
