using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 战场上一个单位的数据; 位置改变时它的 UnitAgent 跟着移动
    /// </summary>
    public class UnitData
    {
        public WarRoom room;
        public int uid;
        public int unitId;
        public string name;
        public int unitLevel;
        public int legionId;
        public UnitType unitType;
        public UnitSoliderType soliderType;
        public UnitBuildType buildType;
        public UnitProfessionType professionType;
        public UnitConfig unitConfig;
        public AvatarConfig avatarConfig;
        public UnitLevelConfig unitLevelConfig;
        public PropUnit prop;
        public UnitAgent unitAgent;
        public bool isLive = true;
        /// <summary>被杀死时击杀者军团得到的能量</summary>
        public int deathCost;
        /// <summary>怪物行走的路线和下一个路点</summary>
        public List<Vector3> path;
        public int pathIndex;

        private Vector3 _position;

        public UnitData(WarRoom room, int uid, int legionId, int unitId, int unitLevel)
        {
            this.room = room;
            this.uid = uid;
            this.legionId = legionId;
            this.unitId = unitId;
            this.unitLevel = unitLevel;
            unitConfig = Game.config.unit.GetConfig(unitId);
            avatarConfig = unitConfig.GetAvatarConfig();
            unitLevelConfig = Game.config.unitLevel.GetConfig(unitId, unitLevel, 1);
            name = unitConfig.name;
            unitType = unitConfig.unitType;
            soliderType = unitConfig.soliderType;
            buildType = unitConfig.buildType;
            deathCost = unitLevelConfig.deathCost;
            prop = new PropUnit(unitLevelConfig.propList);
        }

        public Vector3 position
        {
            get { return _position; }
            set
            {
                _position = value;
                if (unitAgent != null)
                {
                    unitAgent.transform.position = value;
                }
            }
        }

        /// <summary>血条的位置: 头顶</summary>
        public Vector3 BloodStartPos
        {
            get { return position + Vector3.up * prop.GetProp((int)PropEnum.Size, PropType.Final) * 2; }
        }

        /// <summary>被攻击的位置: 身体中间</summary>
        public Vector3 AnchorAttackbyPos
        {
            get { return position + Vector3.up * prop.GetProp((int)PropEnum.Size, PropType.Final); }
        }

        public bool CanGetHit
        {
            get { return isLive; }
        }

        public RelationType GetRelationTypeByClientOwn()
        {
            return room.GetRelationType(room.clientOperationUnit.legionId, legionId);
        }

        /// <summary>
        /// 按移动速度沿路线走 deltaTime 秒; 走到终点时为 true
        /// </summary>
        public bool MoveAlongPath(float deltaTime)
        {
            float distance = prop.GetProp((int)PropEnum.MovementSpeed, PropType.Final) * deltaTime;
            while (pathIndex < path.Count)
            {
                float toNext = Vector3.Distance(position, path[pathIndex]);
                if (toNext > distance)
                {
                    position = Assets.Scripts.Utils.HMath.Point(position, path[pathIndex], distance);
                    return false;
                }
                distance -= toNext;
                position = path[pathIndex++];
            }
            return true;
        }
    }
}
