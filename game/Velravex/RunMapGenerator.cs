/*
 * Lays out a run's map as rows of nodes: a fixed start node and end node share one column, and the
 * path generator fills the rows between them. Rooms are assigned after the nodes exist, so
 * required rooms can claim free nodes before pool rooms fill the rest. All nodes are then grouped
 * into rows in order.
 */
using System.Collections.Generic;
using System.Linq;

namespace Velravex
{
    /// <summary>
    /// Generates a run's map: the starting room in row 0, the final room in the last row
    /// (RowsCount - 1) and branching paths between them (RunMapPathGenerator). Required rooms are
    /// placed on a random node of their row first; every other node gets a random room of the
    /// pool.
    /// </summary>
    public class RunMapGenerator
    {
        private const int MAX_COLUMNS = 4;
        private const int MIN_NODES_IN_ROW = 2;
        private const int STARTING_NODES_COUNT = 3;
        /// <summary>
        /// With MAX_COLUMNS 4, integer division gives (4 - 1) / 2 = 1, so the start and end sit in
        /// column 1.
        /// </summary>
        private const int START_AND_END_COLUMN = (MAX_COLUMNS - 1) / 2;

        public RunMap GenerateMap(LevelMapSettings settings)
        {
            // Clamped to at least 1 so the end node never shares row 0 with the start; a RowsCount
            // of 0 or 1 still gives lastRow 1.
            var lastRow = System.Math.Max(1, settings.RowsCount - 1);
            var startNode = new RunMapNode(0, START_AND_END_COLUMN) { Room = settings.StartingRoom };
            var endNode = new RunMapNode(lastRow, START_AND_END_COLUMN) { Room = settings.FinalRoom };

            var pathGenerator = new RunMapPathGenerator(MAX_COLUMNS, MIN_NODES_IN_ROW);
            // Min keeps the starting branch count within the column count; with these constants it
            // is 3.
            var nodes = pathGenerator.GenerateNodes(startNode, endNode, System.Math.Min(STARTING_NODES_COUNT, MAX_COLUMNS));
            // With no generated nodes, the start is joined directly to the end node.
            if (nodes.Count == 0)
            {
                startNode.AddNextNode(endNode);
            }

            AssignRooms(nodes, settings);

            var allNodes = new List<RunMapNode> { startNode };
            allNodes.AddRange(nodes);
            allNodes.Add(endNode);

            // Rows come out sorted by row number and each row's nodes by column, so Rows[0] holds
            // only the start node.
            var rows = allNodes
                .GroupBy(node => node.Row)
                .OrderBy(group => group.Key)
                .Select(group => new RunMapRow(group.OrderBy(node => node.Column).ToList()))
                .ToList();

            return new RunMap(rows);
        }

        private static void AssignRooms(List<RunMapNode> nodes, LevelMapSettings settings)
        {
            if (settings.RequiredRooms != null)
            {
                foreach (var requiredRoom in settings.RequiredRooms)
                {
                    // Only unassigned nodes of the required row are candidates, so two required
                    // rooms for one row land on different nodes.
                    var freeNodes = nodes.Where(node => node.Row == requiredRoom.Row && node.Room == null).ToList();
                    var node = freeNodes.GetRandomElementFromList();
                    if (node != null)
                    {
                        node.Room = requiredRoom.Room;
                    }
                }
            }

            // A null RoomsToUse becomes an empty list, so the fill loop below still runs.
            var pool = settings.RoomsToUse ?? new List<IRoomSettings>();
            foreach (var node in nodes.Where(node => node.Room == null))
            {
                node.Room = pool.GetRandomElementFromList();
            }
        }
    }
}
