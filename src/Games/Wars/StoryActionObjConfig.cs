/*
 * Serializable settings for scene object actions: name, path, position, angle and scale describe
 * an object to spawn, while currentObjName picks an existing object to show, hide, animate, move
 * or remove.
 */
using UnityEngine;

namespace Games.Wars
{
	[System.Serializable]
	public class StoryActionObjConfig : StoryActionConfig
	{
		public string objName = "新物件"; //场景物件名称
		public string objPath;             //场景物件的路径
		public string objPathsuf;             //场景物件的路径
		public Vector3 objPos = Vector3.zero; //位置
		public Vector3 objAngle = Vector3.zero; //朝向
		public Vector3 objScale = Vector3.one; //缩放

		public string currentObjName; //当前操作的物件名称
		public AnimatorState objAnimation; //动作
		public Vector3[] objMovePath = new Vector3[0]; //路径
		public float objMoveDuration; //移动消耗时间
	}
}
