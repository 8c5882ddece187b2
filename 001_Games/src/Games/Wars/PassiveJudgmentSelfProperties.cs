namespace Games.Wars
{
    //单位的属性判断
    public class PassiveJudgmentSelfProperties : PassiveJudgment
    {
        public int propId;
        /// <summary>
        /// Float value paired with propId; both read 0 when unset.
        /// </summary>
        public float propVal;
    }
}
