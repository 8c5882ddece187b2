/*
 * Serializable settings for a story text bubble: anchor type, position or offset, target object or
 * unit, text and display time in seconds.
 */
using UnityEngine;

namespace Games.Wars
{
	[System.Serializable]
	public class StoryActionBubbleConfig : StoryActionConfig
	{
		public StoryBubblePositionType positionType; //气泡的位置类型
		public Vector3 positon; //气泡的位置
		public string objName; //场景物件的名称,只判断第一个相同名称的物件
		public int unitId = 0; //场景单位的ID,为0时默认是操作单位
		public string msg = "Hello"; //冒泡的话
		public float duration = 2; //显示时长,单位为秒
	}
}
