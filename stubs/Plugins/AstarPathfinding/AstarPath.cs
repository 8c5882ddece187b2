// Stand-in for A* Pathfinding Project: no graph is scanned, the active graph is an open field without obstacles, so the nearest point on it is the point itself.
using UnityEngine;

namespace Pathfinding
{
    /// <summary>The result of a nearest-point query on the active graph.</summary>
    public struct NNInfo
    {
        public Vector3 position;
    }

    /// <summary>A path the Seeker hands back; without a graph search a path is complete as soon as it exists.</summary>
    public class Path
    {
        public bool error;

        public bool IsDone()
        {
            return true;
        }
    }

    /// <summary>The component that asks for paths; none is asked for here.</summary>
    public class Seeker : MonoBehaviour
    {
    }
}

/// <summary>The scene's pathfinding object: the one awoken last is <see cref="active"/>.</summary>
public class AstarPath : MonoBehaviour
{
    public static AstarPath active;

    void Awake()
    {
        active = this;
    }

    void OnDestroy()
    {
        if (active == this)
            active = null;
    }

    public Pathfinding.NNInfo GetNearest(Vector3 position)
    {
        return new Pathfinding.NNInfo { position = position };
    }
}
