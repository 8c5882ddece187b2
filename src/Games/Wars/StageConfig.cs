/*
 * Serialized stage data read by the war code: the scene to load, the time limit, the energy
 * values, and the lists of routes, build cells, main bases, regions and waves.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    /// <summary>
    /// 关卡配置: Config/Stage/stage_&lt;stageId&gt; 的 json, 也是关卡编辑器编辑的数据
    /// </summary>
    [System.Serializable]
    public class StageConfig
    {
        public int stageId;
        public string sceneName;
        /// <summary>战斗时间(秒), 用完则失败</summary>
        public float gameTime;
        /// <summary>玩家的初始能量, 上限和每秒恢复的能量</summary>
        public float energy;
        public float energyMax;
        public float energyRecover;
        /// <summary>
        /// SpawnSolider looks routes up by routeId.
        /// </summary>
        public List<StageRouteConfig> routeList = new List<StageRouteConfig>();
        public List<StageBuildCellConfig> buildCellList = new List<StageBuildCellConfig>();
        /// <summary>
        /// War.AddGroup matches main bases to legions by legionId.
        /// </summary>
        public List<StageMainbaseConfig> mainbaseList = new List<StageMainbaseConfig>();
        public List<RegionData> regionList = new List<RegionData>();
        /// <summary>
        /// SpawnSolider plays these in list order.
        /// </summary>
        public List<StageWaveConfig> waveList = new List<StageWaveConfig>();
    }
}
