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
            // Replaces any agent set in the inspector; this is null when the same GameObject has
            // no UnitAgent.
            unitAgent = GetComponent<UnitAgent>();
        }

        // Update is called once per frame
        void Update() {
            // Skips the whole refresh while the agent or its data is missing, so the fields keep
            // their last values and show no error.
            if (null != unitAgent && null != unitAgent.unitData) {
                // Parts are read with id 25 for Defense and 26 for Critical, beside these totals.
                Defense = unitAgent.unitData.prop.Defense;
                Critical = unitAgent.unitData.prop.Critical;
                //格挡
                DefenseBase = unitAgent.unitData.prop.GetProp(25, PropType.Base);
                DefenseBasesadd = unitAgent.unitData.prop.GetProp(25, PropType.Basesadd);
                DefenseBasepers = unitAgent.unitData.prop.GetProp(25, PropType.Baseper);
                DefenseAdd = unitAgent.unitData.prop.GetProp(25, PropType.Add);
                DefensePers = unitAgent.unitData.prop.GetProp(25, PropType.Per);
                //暴击
                CriticalBase = unitAgent.unitData.prop.GetProp(26, PropType.Base);
                CriticalBasesadd = unitAgent.unitData.prop.GetProp(26, PropType.Basesadd);
                CriticalBasepers = unitAgent.unitData.prop.GetProp(26, PropType.Baseper);
                CriticalAdd = unitAgent.unitData.prop.GetProp(26, PropType.Add);
                CriticalPers = unitAgent.unitData.prop.GetProp(26, PropType.Per);
            }
        }
    }
}
