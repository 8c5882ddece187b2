/*
 * Data for one build cell: its uid, its placement position and rotation, and the tower on it,
 * which is null while the cell is empty.
 */
using UnityEngine;

namespace Games.Wars
{
    /// <summary>造塔格子的数据, unit 是格子上的塔</summary>
    public class BuildCellData
    {
        public int uid;
        public Vector3 position;
        public Vector3 rotation;
        public UnitData unit;
    }
}
