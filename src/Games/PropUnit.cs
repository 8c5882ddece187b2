/*
 * Stores a unit's props as one float array per prop Id, indexed by PropType, and recomputes Final
 * whenever another slot is set. The constructor adds each prop of the list through AddProp, so
 * repeats of the same Id and type sum, then fills Hp to HpMax. The property getters read Final
 * slots, and a missing Id reads as 0.
 */
using System.Collections.Generic;

namespace Games
{
    /// <summary>
    /// 一个单位的属性: 每个属性 Id 按 PropType 各存一个值;
    /// Final = ((Base + Basesadd) * (1 + Baseper%) + Add) * (1 + Per%), 改其他值时重算, 也可以直接改
    /// </summary>
    public class PropUnit
    {
        private Dictionary<int, float[]> props = new Dictionary<int, float[]>();

        /// <summary>当前血量</summary>
        public float Hp;
        /// <summary>护盾, 先于血量承受伤害</summary>
        public float Shield;

        public PropUnit(List<Prop> propList)
        {
            foreach (Prop prop in propList)
            {
                AddProp(prop);
            }
            Hp = HpMax;
        }

        public float HpMax
        {
            get { return GetProp((int)PropEnum.Hp, PropType.Final); }
        }

        public float HpRate
        {
            // Guards division by zero: a unit with no Hp prop reports a rate of 0.
            get { return HpMax > 0 ? Hp / HpMax : 0; }
        }

        public float CoolDown
        {
            get { return GetProp((int)PropEnum.BuildCoolDown, PropType.Final); }
        }

        public float Defense
        {
            get { return GetProp((int)PropEnum.Defence, PropType.Final); }
        }

        public float Critical
        {
            get { return GetProp((int)PropEnum.Critical, PropType.Final); }
        }

        public float GetProp(int propId, PropType type)
        {
            float[] values;
            return props.TryGetValue(propId, out values) ? values[(int)type] : 0;
        }

        public void SetProp(int propId, PropType type, float value)
        {
            float[] values;
            if (!props.TryGetValue(propId, out values))
            {
                values = new float[(int)PropType.Final + 1];
                props.Add(propId, values);
            }
            values[(int)type] = value;
            // A directly set Final skips the recompute, but the next set of any other slot for
            // that Id overwrites it.
            if (type != PropType.Final)
            {
                // Example: Base 100, Basesadd 20, Baseper 50, Add 10, Per 10 gives (120 * 1.5 +
                // 10) * 1.1 = 209.
                values[(int)PropType.Final] = ((values[(int)PropType.Base] + values[(int)PropType.Basesadd]) * (1 + values[(int)PropType.Baseper] * 0.01f) + values[(int)PropType.Add]) * (1 + values[(int)PropType.Per] * 0.01f);
            }
        }

        /// <summary>把 prop 的值加到它的 Id 和 PropType 上</summary>
        public void AddProp(Prop prop)
        {
            SetProp(prop.Id, prop.PropType, GetProp(prop.Id, prop.PropType) + prop.val);
        }
    }
}
