/*
 * Serialized position and rotation of one build cell, identified by id.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>可以造塔的格子</summary>
    [System.Serializable]
    public class StageBuildCellConfig
    {
        public int id;
        public Vector3 position;
        public Vector3 rotation = Vector3.zero;
    }
}
