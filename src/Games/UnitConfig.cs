/*
 * Holds one Config/Unit row as filled by UnitConfigReader; GetAvatarConfig resolves avatarId
 * through Game.config.avatar at call time, so that table must be loaded first.
 */
using System.Collections.Generic;
using Games.Wars;

namespace Games
{
    /// <summary>
    /// 单位(英雄, 怪物, 塔, 大本营)的基本配置
    /// </summary>
    public class UnitConfig
    {
        public int unitId;
        public string name;
        public string tip;
        public UnitType unitType;
        public UnitSoliderType soliderType;
        public UnitBuildType buildType;
        public UnitSpaceType spaceType;
        public int avatarId;
        /// <summary>死亡特效, 按 WarEnterData.deathGrading 取; "0" 是没有特效</summary>
        public List<string> deathEffect = new List<string>();

        public AvatarConfig GetAvatarConfig()
        {
            // Nothing is cached; each call looks the avatar up again.
            return Game.config.avatar.GetConfig(avatarId);
        }
    }
}
