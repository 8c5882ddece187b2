using System.Collections.Generic;

namespace Games
{
    /// <summary>
    /// 副本(关卡)配置, dungeonId 与关卡的 stageId 相同
    /// </summary>
    public class DungeonConfig
    {
        public int dungeonId;
        public string name;
        /// <summary>依次运行的新手引导</summary>
        public List<int> levelGuideId = new List<int>();
    }
}
