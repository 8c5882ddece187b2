using UnityEngine;

namespace Games.Wars
{
	[System.Serializable]
	public class StoryActionSceneObjConfig : StoryActionConfig
	{
		public int objIndex; //物件编号
		public int unitId; //物件关联单位ID
		public AnimatorState objAnimation; //动作
		public bool objShowOrHide; //true显示  false 隐藏
	}
}
