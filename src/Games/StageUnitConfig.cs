/*
 * Serializable stage layout data: a main base holds a legion id, a position, a rotation and one
 * unit config. Clone copies all of it, and duplicates the unit through the unit's own virtual
 * Clone so the copy shares no unit object with the source.
 */
using UnityEngine;

namespace Games
{
	[System.Serializable]
	public class StageMainbaseConfig
	{
        public int legionId;
		// 配置位置
        [SerializeField]
        public Vector3 position;
		public StageUnitConfig unit = new StageUnitConfig();

		// 配置角度
        [SerializeField]
		public Vector3 rotation = Vector3.zero;

		public StageMainbaseConfig Clone()
		{
			var result = new StageMainbaseConfig();
            result.legionId = legionId;
			// Vector3 is a struct, so position and rotation copy by value; only unit needs an
			// explicit Clone.
			result.unit = unit.Clone();
			result.position = position;
			result.rotation = rotation;

			return result;
		}

        public override string ToString()
        {
			return string.Format("主基地{0} ({1})", legionId, unit);
		}
	}

	[System.Serializable]
	public class StageUnitConfig
	{
		public int unitId;
        public int avatarId;
		public int unitLevel = 1;
		public string name = string.Empty;

        public virtual StageUnitConfig Clone()
		{
			var result = new StageUnitConfig();
			CopyTo(result);

			return result;
		}

		/// <summary>
		/// Clone relies on this to fill the new instance, so any field added later must also be
		/// copied here to survive cloning.
		/// </summary>
		public virtual void CopyTo(StageUnitConfig config)
		{
			config.unitId = unitId;
            config.avatarId = avatarId;
			config.unitLevel = unitLevel;
			config.name = name;
		}

        public override string ToString()
        {
			return string.Format("单位ID:{0}, 单位等级:{1}  {2}", unitId, unitLevel, name);
		}
	}
}
