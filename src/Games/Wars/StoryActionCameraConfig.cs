/*
 * Serializable settings for camera story actions: shake amplitude and range, rotation type, end
 * value, duration, path points and the name of an object to follow.
 */
using UnityEngine;

namespace Games.Wars
{
	[System.Serializable]
	public class StoryActionCameraConfig : StoryActionConfig
	{
		public float shakeAmplitude; //震动振幅
		public float shakeRange; //震动范围
		public StoryRotation storyRotation; //旋转类型
		public Vector3 endValue; //移动目标点
		public float duration; //持续时间
		public Vector3[] movePath = new Vector3[0]; //移动的路径，相机x方向不能旋转
		public string followName = string.Empty;  //跟随物体名称
    }
}
