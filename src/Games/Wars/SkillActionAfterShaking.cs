/*
 * Skill action that finishes instantly on start: it clears the caster's skill-attack flag, tells
 * the room's client operation unit that this caster's skill entered cooldown, then calls End.
 */
namespace Games.Wars
{
    public class SkillActionAfterShaking : SkillAction
    {
        SkillActionConfig actionConfig;

        public override void SetConfig(SkillActionConfig config)
        {
            base.SetConfig(config);
            actionConfig = config;

            endType = StoryActionEndType.Call;
        }

        protected override void OnStart()
        {
            warSkill.actionUnitAgent.unitData.isSkillAttack = false;

            room.clientOperationUnit.OnSkillEnterCD(warSkill.actionUnitAgent.uid);

            End();
        }
    }
}
