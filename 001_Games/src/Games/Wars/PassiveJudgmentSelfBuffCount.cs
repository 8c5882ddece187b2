using Games.Wars;

namespace Games.Wars
{
    public class PassiveJudgmentSelfBuffCount : PassiveJudgment
    {
        public int buffId;
        /// <summary>
        /// Used with buffCount; an unset enum field holds value 0.
        /// </summary>
        public CompareType compare;
        public int buffCount;
    }
}
