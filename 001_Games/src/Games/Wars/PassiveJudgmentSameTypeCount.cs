using Games.Wars;
using UnityEngine;

namespace Games.Wars
{
    //场中全部角色，根据阵营和职业产生结果。
    public class PassiveJudgmentSameTypeCount : PassiveJudgment
    {
        /// <summary>
        /// Defaults to 0 when the data leaves it unset.
        /// </summary>
        public int sameTypeCount;
    }
}
