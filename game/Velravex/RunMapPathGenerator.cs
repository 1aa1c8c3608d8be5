/*
 * Builds the rows of nodes between a start node and an end node of a run map, linking each row to
 * the next so that paths do not cross. It first fills the row after the start node, then grows
 * each later row from the one before it, and finally links the row before the end node to the end
 * node. Each new row is built in two passes: every node adds random links to its own or a
 * neighbouring column, then extra nodes are added until the row reaches minimumNodesInRow. The
 * returned list holds only the nodes created here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Sirenix.Utilities;
using UnityEngine;
using Random = UnityEngine.Random;

namespace Velravex
{
    public class RunMapPathGenerator
    {
        private readonly int maxNumberOfColumns;
        private readonly int minimumNodesInRow;

        public RunMapPathGenerator(int maxNumberOfColumns, int minimumNodesInRow)
        {
            this.maxNumberOfColumns = maxNumberOfColumns;
            this.minimumNodesInRow = minimumNodesInRow;
        }

        public List<RunMapNode> GenerateNodes(RunMapNode startNode, RunMapNode endNode, int startingNodesCount)
        {
            List<RunMapNode> nodes = new List<RunMapNode>();
            // If there is no row between start and end, nothing is created and the start node gets
            // no links.
            if (endNode.Row - startNode.Row > 1)
            {
                CreateStartingNodes(nodes, startNode, startingNodesCount);
                GenerateRows(nodes, startNode, endNode);
                ConnectLastRowWithEndNode(nodes, endNode);
            }

            return nodes;
        }

        private void CreateStartingNodes(List<RunMapNode> nodes, RunMapNode startNode, int startingNodesCount)
        {
            List<int> startingNodesColumns = new List<int>();
            for (int i = 0; i < startingNodesCount; ++i)
            {
                startingNodesColumns.Add(i);
            }

            // Take keeps every column, so columns 0 to startingNodesCount-1 each get a node; the
            // Guid ordering only shuffles the order in which they are added and linked.
            foreach (int column in startingNodesColumns.OrderBy(x => Guid.NewGuid()).Take(startingNodesCount))
            {
                RunMapNode newNode = new RunMapNode(startNode.Row + 1, column);
                nodes.Add(newNode);
                startNode.AddNextNode(newNode);
            }
        }

        private void GenerateRows(List<RunMapNode> nodes, RunMapNode startNode, RunMapNode endNode)
        {
            // Each pass builds row rowIndex+1, so the last row built is endNode.Row-1. For start
            // row 0 and end row 5, passes 1 to 3 build rows 2 to 4.
            for (int rowIndex = startNode.Row + 1; rowIndex < endNode.Row - 1; ++rowIndex)
            {
                GenerateNextRowNodes(nodes, rowIndex);
            }
        }

        public void ConnectLastRowWithEndNode(List<RunMapNode> nodes, RunMapNode endNode)
        {
            nodes.Where(n => n.Row == endNode.Row - 1).ForEach(n => { n.AddNextNode(endNode); });
        }

        private void GenerateNextRowNodes(List<RunMapNode> nodes, int rowIndex)
        {
            List<RunMapNode> nodesInRow = GetNodesFromRow(nodes, rowIndex);
            foreach (RunMapNode node in nodesInRow)
            {
                CreateInitialPathsFromNode(node, nodesInRow, nodes);
            }

            // The next row is queried again on each pass so the node just added counts; each pass
            // adds one node.
            while (GetNodesFromRow(nodes, rowIndex + 1).Count < minimumNodesInRow)
            {
                CreateAdditionalPathFromNode(nodesInRow, nodes);
            }
        }

        private void CreateInitialPathsFromNode(RunMapNode node, List<RunMapNode> nodesInRow,
            List<RunMapNode> allNodes)
        {
            int rowIndex = node.Row;
            List<int> possibleColumns = GetPossibleColumnsForNode(node, nodesInRow, false);
            // The integer Random.Range excludes its upper bound, so a node with three candidate
            // columns gets one or two picks.
            int pathsCount = Random.Range(1, possibleColumns.Count);
            for (int i = 0; i < pathsCount; ++i)
            {
                int nextColumn = possibleColumns.GetRandomElementFromList();
                // A node already in the target cell is reused, so paths from neighbouring nodes
                // can merge into it.
                RunMapNode nextNode =
                    allNodes.SingleOrDefault(n => n.Row == rowIndex + 1 && n.Column == nextColumn);
                if (nextNode == null)
                {
                    nextNode = new RunMapNode(rowIndex + 1, nextColumn);
                    allNodes.Add(nextNode);
                }

                node.AddNextNode(nextNode);
            }
        }

        private void CreateAdditionalPathFromNode(List<RunMapNode> nodesInRow, List<RunMapNode> allNodes)
        {
            foreach (RunMapNode node in nodesInRow)
            {
                // Holds the node's reachable columns minus every column already used in the next
                // row, so the new node never shares a cell with an existing one.
                List<int> excludeColumns = GetPossibleColumnsForNode(node, nodesInRow, true);
                if (excludeColumns.Any())
                {
                    int nextColumn = excludeColumns.GetRandomElementFromList(false);
                    RunMapNode newNode = new RunMapNode(node.Row + 1, nextColumn);
                    allNodes.Add(newNode);
                    node.AddNextNode(newNode);

                    break;
                }
            }
        }

        private List<int> GetPossibleColumnsForNode(RunMapNode node, List<RunMapNode> otherNodesInSameRow,
            bool excludeAlreadyTaken)
        {
            List<int> possibleColumns = new List<int> { node.Column };

            if (node.Column > 0 && !WillPathToThisColumnCrossWithExisting(otherNodesInSameRow, node, -1))
            {
                possibleColumns.Add(node.Column - 1);
            }

            if (node.Column < maxNumberOfColumns - 1 &&
                !WillPathToThisColumnCrossWithExisting(otherNodesInSameRow, node, 1))
            {
                possibleColumns.Add(node.Column + 1);
            }

            if (excludeAlreadyTaken)
            {
                ExcludeColumnsWithAlreadyExistingNodes(possibleColumns, otherNodesInSameRow);
            }

            return possibleColumns;
        }

        private bool WillPathToThisColumnCrossWithExisting(List<RunMapNode> otherNodesInSameRow, RunMapNode node,
            int distanceFromNode)
        {
            // A path to the neighbouring column crosses an existing path if the node in that
            // column already links back to this node's column. For example, node 2 may not go to
            // column 1 when node 1 already links to column 2.
            RunMapNode nodeNextToThisNode = otherNodesInSameRow.SingleOrDefault(x => x.Column == node.Column + distanceFromNode);
            return nodeNextToThisNode != null && nodeNextToThisNode.NextNodes.Any(x => x.Column == node.Column);
        }

        private void ExcludeColumnsWithAlreadyExistingNodes(List<int> nextPossibleColumns,
            List<RunMapNode> otherNodesInSameRow)
        {
            otherNodesInSameRow.SelectMany(x => x.NextNodes).ForEach(n =>
            {
                if (nextPossibleColumns.Contains(n.Column))
                {
                    nextPossibleColumns.Remove(n.Column);
                }
            });
        }

        private List<RunMapNode> GetNodesFromRow(List<RunMapNode> allNodes, int rowIndex) =>
            allNodes.Where(n => n.Row == rowIndex).OrderBy(n => n.Column).ToList();
    }
}
