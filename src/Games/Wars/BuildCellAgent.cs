/*
 * Scene component for one tower build cell. A mouse press on it selects the cell by uid through
 * the room's scene view.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>场景里的一个造塔格子: 点中它就选中这个格子</summary>
    public class BuildCellAgent : MonoBehaviour
    {
        public BuildCellData buildCellData;
        public WarRoom room;

        public int uid
        {
            get { return buildCellData.uid; }
        }

        void OnMouseDown()
        {
            room.clientSceneView.SelectBuildCell(uid);
        }
    }
}
