using System.Collections.Generic;
using Velravex;

/// <summary>
/// One room on the run map, at a row (progress) and column, with links to the nodes reachable
/// from it in the next row.
/// </summary>
public class RunMapNode
{
    private readonly List<RunMapNode> nextNodes = new List<RunMapNode>();

    public int Row { get; }
    public int Column { get; set; }

    /// <summary>
    /// Room settings chosen for this node; null until the map generator assigns one.
    /// </summary>
    public IRoomSettings Room { get; set; }

    public bool IsVisited { get; set; }
    public bool IsReachable { get; set; } = true;

    public IReadOnlyList<RunMapNode> NextNodes => nextNodes;

    public RunMapNode(int row, int column)
    {
        Row = row;
        Column = column;
    }

    /// <summary>
    /// Links a node of the next row; a node already linked is not added twice.
    /// </summary>
    public void AddNextNode(RunMapNode node)
    {
        if (!nextNodes.Contains(node))
        {
            nextNodes.Add(node);
        }
    }
}
