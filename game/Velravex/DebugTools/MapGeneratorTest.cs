/*
 * Sets up a run and a room over several frames. The coroutine creates a run entity with a freshly
 * generated map, starts it at the map's first node, creates a room entity for that node's room
 * type, and then flags that room as leaving. Each step waits a frame after the previous one.
 */
using Entitas;
using System.Collections;
using System.Linq;
using UnityEngine;

namespace Velravex.DebugTools
{
    public class MapGeneratorTest : MonoBehaviour
    {
        private IEnumerator Start()
        {
            // Each yield waits one frame, so the run, the room and the leaving flag are set on
            // three separate frames.
            yield return null;

            var context = Contexts.sharedInstance.state;
            var run = context.CreateEntity();
            run.isRun = true;
            var levelSettings = context.settingsEntity.levelsCatalog.Value.GetCurrentLevelSettings();
            var map = new RunMapGenerator().GenerateMap(levelSettings.MapSettings);
            run.ReplaceRunMap(map);
            // The first node of row 0 is taken as the starting node, so the map needs at least one
            // row with at least one node.
            var startMapNode = map.Rows[0].Nodes.First();
            run.ReplaceRunCurrentMapNode(startMapNode);

            yield return null;

            var game = Contexts.sharedInstance.game;
            var room = game.CreateEntity();
            // Not generated keeps the room logical only, without spawning its scene object.
            room.AddRoom(Contexts.sharedInstance.state.runEntity.runCurrentMapNode.Value.Room.Type, newIsGenerated: false);

            yield return null;

            // Uses the context's unique room entity and assumes it is the room created on the
            // previous frame.
            game.roomEntity.isRoomLeaving = true;
        }
    }
}
