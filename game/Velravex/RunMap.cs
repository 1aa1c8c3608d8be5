using System.Collections.Generic;

namespace Velravex
{
    /// <summary>
    /// The generated map of a run, row 0 holding the start node.
    /// </summary>
    public class RunMap
    {
        private readonly List<RunMapRow> rows;

        public IReadOnlyList<RunMapRow> Rows => rows;

        public RunMap(List<RunMapRow> rows)
        {
            this.rows = rows;
        }
    }
}
