/*
 * Serialized monster route; monsters are created on path[0] and then walk the rest of the points
 * in order.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>怪物行走的路线, 从第一个点走到最后一个点(大本营)</summary>
    [System.Serializable]
    public class StageRouteConfig
    {
        public int routeId;
        public List<Vector3> path = new List<Vector3>();
    }
}
