// Stand-in for the A* Pathfinding Project (global AstarPath and namespace Pathfinding): graphs hold their size, ScanAsync finishes after a few steps.
using System.Collections.Generic;
using Pathfinding;
using UnityEngine;

/// <summary>The pathfinding root. active is the last awakened instance, or a default one with a single grid graph.</summary>
public class AstarPath : MonoBehaviour
{
    private static AstarPath activeInstance;

    public NavGraph[] graphs = new NavGraph[0];

    public static AstarPath active
    {
        get
        {
            if (activeInstance == null)
            {
                activeInstance = new AstarPath { graphs = new NavGraph[] { new GridGraph() } };
            }

            return activeInstance;
        }
        set { activeInstance = value; }
    }

    private void Awake()
    {
        activeInstance = this;
    }

    /// <summary>Scans every graph, reporting progress once per graph.</summary>
    public IEnumerable<Progress> ScanAsync()
    {
        for (int i = 0; i < graphs.Length; i++)
        {
            graphs[i]?.Scan();
            yield return new Progress((i + 1f) / graphs.Length, "Scanning graph " + (i + 1));
        }
    }
}

namespace Pathfinding
{
    public struct Progress
    {
        public readonly float progress;
        public readonly string description;

        public Progress(float progress, string description)
        {
            this.progress = progress;
            this.description = description;
        }
    }

    public abstract class NavGraph
    {
        public bool scanned;

        internal virtual void Scan()
        {
            scanned = true;
        }
    }

    public class GridGraph : NavGraph
    {
        public int width;
        public int depth;
        public float nodeSize = 1f;
        public Vector3 center;

        public void SetDimensions(int width, int depth, float nodeSize)
        {
            this.width = width;
            this.depth = depth;
            this.nodeSize = nodeSize;
        }
    }

    /// <summary>Path-following mover (only used as a component type).</summary>
    public class AIPath : MonoBehaviour
    {
    }
}

namespace Pathfinding.Util
{
    /// <summary>Keeps the namespace (only named by a using directive).</summary>
    internal static class Placeholder
    {
    }
}
