/*
 * Runs a unit's death as a single task step that branches on the unit's type and always ends by
 * calling Finish. Soldiers first credit the attacker's legion with the dead unit's death cost. For
 * soldiers and heroes, a clone detaches itself from its main unit before it is removed. A main
 * unit instead removes those clone children flagged to die with it. A dead soldier is then
 * removed, a dead hero is only marked not alive, and any other type is removed at once.
 */
using UnityEngine;

namespace Games.Wars
{
    public class UnitDataDeathProcess : TaskProcess
    {
        private UnitAgent unitAgent;
        private UnitData unitData;
        private WarRoom room;

        /// <summary>
        /// Uid of the killing unit, used to find who earns the death reward and passed on to the
        /// removal calls.
        /// </summary>
        private int attackUid;

        /// <summary>
        /// Unit data and room are read once here, so the process keeps using these references even
        /// if the agent's fields change later.
        /// </summary>
        public UnitDataDeathProcess(UnitAgent unitAgent, int attackUid)
        {
            this.unitAgent = unitAgent;
            unitData = unitAgent.unitData;
            this.attackUid = attackUid;
            this.room = unitAgent.room;
        }

        /// <summary>
        /// If the main unit can no longer be found, its child list is left as is, but the clone is
        /// still removed.
        /// </summary>
        void CloneDeath(int attackUid)
        {
            UnitAgent mainAgent = unitAgent.room.clientSceneView.GetUnit(unitData.cloneUnitMainUid);
            if (mainAgent != null)
            {
                // Only the first matching uid is removed, so a duplicate entry would stay in the
                // list.
                int index = mainAgent.unitData.cloneChilds.FindIndex(m =>
                {
                    return m == unitData.uid;
                });
                if (index >= 0)
                {
                    mainAgent.unitData.cloneChilds.RemoveAt(index);
                }
            }

            room.clientNetS.RemoveUnit(unitData.uid, attackUid, true);
        }

        public override void OnExecute()
        {
            switch (unitAgent.unitData.unitType)
            {
                case UnitType.Solider:
                    {
                        // When no attacker is found, no energy is granted, but the death is still
                        // processed.
                        UnitData attacker = unitAgent.room.sceneData.GetUnit(attackUid);
                        if (attacker != null)
                        {
                            unitAgent.room.clientNetS.LegionEnergyAdd(attacker.legionId, unitData.deathCost, unitData.position);
                        }

                        if (unitData.isCloneUnit)
                        {
                            CloneDeath(attackUid);
                        }
                        else
                        {
                            if (unitData.cloneChilds.Count > 0)
                            {
                                // Children without isDeathWithMain stay alive; clearing the list
                                // afterwards only detaches them from this unit.
                                for (int i = 0; i < unitData.cloneChilds.Count; i++)
                                {
                                    UnitAgent child = room.clientSceneView.GetUnit(unitData.cloneChilds[i]);
                                    if (child != null)
                                    {
                                        if (child.unitData.isDeathWithMain)
                                        {
                                            room.clientNetS.RemoveUnit(child.uid, -1, true);
                                        }
                                    }
                                }
                                unitData.cloneChilds.Clear();
                            }
                            // Main units are removed with false as the last flag, while clones and
                            // cascaded children pass true.
                            room.clientNetS.RemoveUnit(unitData.uid, attackUid, false);
                        }

                        Finish();
                        break;
                    }
                case UnitType.Hero:
                    {
                        if (unitData.isCloneUnit)
                        {
                            CloneDeath(attackUid);
                        }
                        else
                        {
                            if (unitData.cloneChilds.Count > 0)
                            {
                                for (int i = 0; i < unitData.cloneChilds.Count; i++)
                                {
                                    UnitAgent child = room.clientSceneView.GetUnit(unitData.cloneChilds[i]);
                                    if (child != null)
                                    {
                                        if (child.unitData.isDeathWithMain)
                                        {
                                            room.clientNetS.RemoveUnit(child.uid, -1, true);
                                        }
                                    }
                                }
                                unitData.cloneChilds.Clear();
                            }

                            // Heroes stay in the scene and are only marked as not alive.
                            room.clientNetS.SetUnitIsLive(unitData.uid, false, 0);
                        }

                        Finish();
                        break;
                    }
                default:
                    {
                        // This path passes 0 rather than attackUid as the attacker.
                        room.clientNetS.RemoveUnit(unitData.uid, 0, false);
                        Finish();
                        break;
                    }
            }

        }
    }
}
