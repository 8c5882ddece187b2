/*
 * Waits out a death skill. Start, run from Init at enqueue, reads the skill's end time, and each
 * execute adds Time.deltaTime until the elapsed time exceeds it, then finishes.
 */
using UnityEngine;

namespace Games.Wars
{
    public class UnitDeathSkillProcess : TaskProcess
    {
        private WarSkill skill;
        private float elapsedTime;
        private float endTime;

        public UnitDeathSkillProcess(WarSkill skill)
        {
            this.skill = skill;
        }

        public override void Start()
        {
            elapsedTime = 0;
            endTime = skill.GetSkillEndTime();
        }

        public override void OnExecute()
        {
            elapsedTime += Time.deltaTime;
            if (elapsedTime>endTime)
            {
                Finish();
            }
        }
    }
}
