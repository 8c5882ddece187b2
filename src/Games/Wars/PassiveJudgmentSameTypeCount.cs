/*
 * Passive condition that counts listed units sharing the caller's legion and profession type,
 * including the caller if it is listed.
 */
using Games.Wars;
using UnityEngine;

namespace Games.Wars
{
    //场中全部角色，根据阵营和职业产生结果。
    public class PassiveJudgmentSameTypeCount : PassiveJudgment
    {
        public int sameTypeCount;

        /// <summary>同阵营同职业的存活单位(包括自己)至少 sameTypeCount 个</summary>
        public override bool Check(UnitData self, UnitData target)
        {
            // GetUnitList(true, false) supplies the units to filter, and a sameTypeCount of 0 or
            // less always passes.
            return self.room.sceneData.GetUnitList(true, false).FindAll(m => m.legionId == self.legionId && m.professionType == self.professionType).Count >= sameTypeCount;
        }
    }
}
