/*
 * Serializable config naming a buff by id, together with its life value.
 */
namespace Games.Wars
{
    [System.Serializable]
    public class SkillActionConfigBuffCreate : SkillActionConfig
    {
        public int buffId;
        public float buffLife;
    }
}
