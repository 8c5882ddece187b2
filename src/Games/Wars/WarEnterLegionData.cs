/*
 * Describes one legion entering battle: its role, its hero and its towers. Besides the public data
 * it keeps two private values, the process state and the load progress, which are read and written
 * only through their getter and setter pairs.
 */
using System;
using System.Collections.Generic;

namespace Games.Wars
{
    /// <summary>
    /// 进入战场的一个军团: 角色, 英雄和塔
    /// </summary>
    [Serializable]
    public class WarEnterLegionData
    {
        public int legionId;
        public LegionType legionType;
        public LegionBuildChangType neutralBuildChangeType;
        public bool isRobot;
        public int robotId;
        public int regionId;
        public RoleInfo roleInfo = new RoleInfo();
        public WarEnterUnitData hero = new WarEnterUnitData();
        public List<WarEnterUnitData> towerList = new List<WarEnterUnitData>();

        private WarProcessState processState;
        private int loadProgress;

        /// <summary>towerList 里的第 index 个塔</summary>
        public WarEnterUnitData GetUnit(int index)
        {
            // index is used as given; a value outside 0..towerList.Count-1 makes the List throw
            // ArgumentOutOfRangeException.
            return towerList[index];
        }

        public void SetProcessState(WarProcessState state)
        {
            processState = state;
        }

        public WarProcessState GetProcessState()
        {
            return processState;
        }

        public void SetLoadProgress(int progress)
        {
            loadProgress = progress;
        }

        public int GetLoadProgress()
        {
            return loadProgress;
        }
    }
}
