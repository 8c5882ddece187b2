/*
 * Serialized unit entry of a wave, with lookups of the unit's icon and soldier type from the unit
 * config by its inherited unitId.
 */
namespace Games.Wars
{
    /// <summary>一波里的一种怪物: num 个, 每隔 interval 秒从路线 routeId 出发一个</summary>
    [System.Serializable]
    public class StageWaveUnitConfig : StageUnitConfig
    {
        public int num = 1;
        public int routeId;
        /// <summary>
        /// Seconds between releases; 0 or less releases all num at once.
        /// </summary>
        public float interval;

        public int GetUnitId()
        {
            return unitId;
        }

        public string GetIcon()
        {
            return Game.config.unit.GetConfig(unitId).GetAvatarConfig().icon;
        }

        public UnitSoliderType GetSoliderType()
        {
            return Game.config.unit.GetConfig(unitId).soliderType;
        }
    }
}
