using System;

namespace Games
{
    /// <summary>
    /// 一条属性: Id 是 PropEnum 的值
    /// </summary>
    [Serializable]
    public class Prop
    {
        public int Id;
        public PropType PropType;
        public float val;

        public Prop()
        {
        }

        /// <summary>
        /// field 是配置表的字段名, 如 attack_range 对应 PropEnum.AttackRange
        /// </summary>
        public Prop(string field, float value)
        {
            Id = (int)(PropEnum)Enum.Parse(typeof(PropEnum), field.Replace("_", ""), true);
            val = value;
        }

        public static Prop Create(int propId, PropType type, float value)
        {
            Prop prop = new Prop();
            prop.Id = propId;
            prop.PropType = type;
            prop.val = value;
            return prop;
        }
    }
}
