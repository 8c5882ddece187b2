namespace Games.Wars
{
    /// <summary>
    /// 被动技能的一个判定: self 是拥有被动技能的单位, target 是触发它的单位(可以为空)
    /// </summary>
    public class PassiveJudgment
    {
        public virtual bool Check(UnitData self, UnitData target)
        {
            return true;
        }
    }
}
