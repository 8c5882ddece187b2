/*
 * Room-owned resource loader. GetGameObjectInstall loads a prefab through Game.asset, instantiates
 * it, and reparents the instance only when a parent is given.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>战斗用的资源</summary>
    public class ClientRes : AbstractRoomObject
    {
        /// <summary>按路径加载预制体, 生成一个放到 parent 下</summary>
        public GameObject GetGameObjectInstall(string path, Transform parent = null, bool worldPositionStays = false)
        {
            GameObject go = (GameObject)Object.Instantiate(Game.asset.LoadAsset(path));
            if (parent != null)
            {
                // With worldPositionStays false, the prefab keeps its local transform values under
                // the new parent.
                go.transform.SetParent(parent, worldPositionStays);
            }
            return go;
        }
    }
}
