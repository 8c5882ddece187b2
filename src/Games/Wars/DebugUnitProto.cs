/*
 * Copies one unit's defence and critical values into public fields each frame, where Unity's
 * inspector shows them. Start finds the UnitAgent on the same GameObject once, and Update then
 * reads that agent's unitData.prop for both totals and five parts of each stat.
 */
using UnityEngine;

namespace Games.Wars {
    public class DebugUnitProto : MonoBehaviour {
        public UnitAgent unitAgent;

        [Header("格挡")]
        public float DefenseBase;
        public float DefenseBasesadd;
        public float DefenseBasepers;
        public float DefenseAdd;
        public float DefensePers;
        public float Defense;

        [Header("暴击")]
        public float CriticalBase;
        public float CriticalBasesadd;
        public float CriticalBasepers;
        public float CriticalAdd;
        public float CriticalPers;
        public float Critical;

        // Use this for initialization
        void Start() {
            // This replaces any agent assigned in the inspector; if the GameObject has no
            // UnitAgent, the field is null and Update copies nothing.
            unitAgent = GetComponent<UnitAgent>();
        }

        // Update is called once per frame
        void Update() {
            // When the agent or its unitData is missing, the fields keep their last copied values
            // instead of being cleared.
            if (null != unitAgent && null != unitAgent.unitData) {
                // Parts are read by the Defence and Critical prop ids, beside these totals.
                Defense = unitAgent.unitData.prop.Defense;
                Critical = unitAgent.unitData.prop.Critical;
                //格挡
                DefenseBase = unitAgent.unitData.prop.GetProp((int)PropEnum.Defence, PropType.Base);
                DefenseBasesadd = unitAgent.unitData.prop.GetProp((int)PropEnum.Defence, PropType.Basesadd);
                DefenseBasepers = unitAgent.unitData.prop.GetProp((int)PropEnum.Defence, PropType.Baseper);
                DefenseAdd = unitAgent.unitData.prop.GetProp((int)PropEnum.Defence, PropType.Add);
                DefensePers = unitAgent.unitData.prop.GetProp((int)PropEnum.Defence, PropType.Per);
                //暴击
                CriticalBase = unitAgent.unitData.prop.GetProp((int)PropEnum.Critical, PropType.Base);
                CriticalBasesadd = unitAgent.unitData.prop.GetProp((int)PropEnum.Critical, PropType.Basesadd);
                CriticalBasepers = unitAgent.unitData.prop.GetProp((int)PropEnum.Critical, PropType.Baseper);
                CriticalAdd = unitAgent.unitData.prop.GetProp((int)PropEnum.Critical, PropType.Add);
                CriticalPers = unitAgent.unitData.prop.GetProp((int)PropEnum.Critical, PropType.Per);
            }
        }
    }
}
