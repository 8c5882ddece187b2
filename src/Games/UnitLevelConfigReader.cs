namespace Games
{
    /// <summary>
    /// 英雄, 怪物, 塔, 武器的等级表共用这一张表
    /// </summary>
    public class UnitLevelConfigReader : ConfigReader<UnitLevelConfig>
    {
        /// <summary>
        /// levelId = unitId * 10000 + type * 1000 + level (type 1: 等级)
        /// </summary>
        public UnitLevelConfig GetConfig(int unitId, int level, int type)
        {
            UnitLevelConfig config = GetConfig(unitId * 10000 + type * 1000 + level);
            if (config == null)
            {
                Loger.LogErrorFormat("不存在配置 UnitLevelConfig unitId={0}, level={1}", unitId, level);
            }
            return config;
        }
    }
}
