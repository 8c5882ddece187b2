namespace Games.Wars
{
    /// <summary>
    /// 投射物的列表
    /// </summary>
    public class ProjectileList
    {
        /// <summary>
        /// Data record only. startTime, nextTime and endTime are compared against one timer, so set
        /// all three on the same clock.
        /// </summary>
        public SkillDate skillDate;
        public UnitAgent unitAgent;
        public SkillTriggerEvent skillTriggerEvent;
        public Projectile projectile;
        /// <summary>
        /// 内部使用，用来引擎内部'计时'使用
        /// </summary>
        public float startTime;
        /// <summary>
        /// 下一次执行技能
        /// </summary>
        public float nextTime;
        /// <summary>
        /// 执行结束时间,过了这个时间判定为结束
        /// </summary>
        public float endTime;
        /// <summary>
        /// 投射物数量
        /// </summary>
        public int maxCount;
    }
}
