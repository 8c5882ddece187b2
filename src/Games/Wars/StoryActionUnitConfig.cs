/*
 * Serializable settings for unit story actions: animator state, a property id, value and type, a
 * move duration, a position, an angle and a move path.
 */
using UnityEngine;

namespace Games.Wars
{
	[System.Serializable]
    public class StoryActionUnitConfig : StoryActionConfig
	{
		public AnimatorState animatorState;
		public int propId;
		public int propValue;

		public float moveDuration;  //移动消耗的时间
		public PropType propType = PropType.Add;
		public Vector3 position = Vector3.zero;
		public Vector3 angle = Vector3.zero;
		public Vector3[] movePath = new Vector3[0];
	}
}
