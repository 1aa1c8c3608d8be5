using System.Collections.Generic;

/// <summary>
/// The nodes of one run map row, ordered by column.
/// </summary>
public class RunMapRow
{
    private readonly List<RunMapNode> nodes;

    public IReadOnlyList<RunMapNode> Nodes => nodes;

    public RunMapRow(List<RunMapNode> nodes)
    {
        this.nodes = nodes;
    }
}
