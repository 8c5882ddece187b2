/*
 * Counts down the agent's delayDestroySelf on each execute, spawns a pooled death effect, and
 * destroys the unit once the delay runs out, then finishes the step. A unit that can no longer be
 * hit is destroyed on its first execute instead, with a fixed effect if the agent has none.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    public class UnitAgentDestroyProcess : TaskProcess
    {
        private UnitAgent unitAgent;
        private SkillBullet showEffects;
        private WarRoom room;
        private UnitData unitData;

        public UnitAgentDestroyProcess(UnitAgent unitAgent)
        {
            this.unitAgent = unitAgent;
            this.unitData = unitAgent.unitData;
            this.room = unitAgent.room;
            this.showEffects = unitAgent.showEffects;
        }
        public void OverrideDestroySelfTime(float t)
        {
            unitAgent.delayDestroySelf = t;
        }

        public override void Start()
        {
            showEffects = unitAgent.showEffects;
        }

        public override void OnExecute()
        {
            if (unitAgent.delayDestroySelf <= 0)
                return;

            if (!unitAgent.unitData.CanGetHit)
            {
                if (unitAgent.showEffects == null)
                {
                    showEffects = room.skillManager.GetEffectFromPool("PrefabFx/AttackEffect/FX_Gunner_xiaoshi", unitAgent.modelTform, false, Vector3.zero);
                    showEffects.OnStart(room, 2f, false);
                    room.skillManager.skillBulletList.Add(showEffects);
                }
                unitAgent.UnitDestroy();
                Finish();
                return;
            }
            if (showEffects == null)
            {
                // The effect list is indexed by the room's deathGrading. An entry of "0" spawns
                // nothing and leaves showEffects null, so this check repeats on every execute.
                if (!unitData.unitConfig.deathEffect[room.enterData.deathGrading].Equals("0"))
                {
                    showEffects = room.skillManager.GetEffectFromPool(unitData.unitConfig.deathEffect[room.enterData.deathGrading], unitAgent.modelTform, false, Vector3.zero);
                    showEffects.OnStart(room, 2f, false);
                    room.skillManager.skillBulletList.Add(showEffects);
                }
            }

            // Example: with delayDestroySelf 1.0 and a deltaTime of 0.25, the value goes 0.75,
            // 0.5, 0.25, 0, so the unit is destroyed on the fourth execute.
            unitAgent.delayDestroySelf -= unitAgent.LTime.deltaTime;
            if (unitAgent.delayDestroySelf <= 0f)
            {
                unitAgent.UnitDestroy();
                Finish();
            }
        }
    }
}
