using UnityEngine;

namespace Games.Wars
{
    public class UnitDeathSkillProcess : TaskProcess
    {
        private WarSkill skill;
        private float duration;
        private float endTime;

        public UnitDeathSkillProcess(WarSkill skill)
        {
            this.skill = skill;
        }

        public override void Start()
        {
            duration = 0;
            endTime = skill.GetSkillEndTime();
        }

        public override void OnExecute()
        {
            duration += Time.deltaTime;
            if (duration>endTime)
            {
                Finish();
            }
        }
    }
}
