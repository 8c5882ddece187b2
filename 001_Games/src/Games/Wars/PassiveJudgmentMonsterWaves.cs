namespace Games.Wars
{
    public class PassiveJudgmentMonsterWaves : PassiveJudgment
    {
        /// <summary>
        /// No initializer, so the count stays 0 until configured.
        /// </summary>
        public int monsterCount;
    }
}
