/*
 * Serializable settings for guide actions. The base class holds the action type, how the step
 * advances, and the step number. SetConfig fills the nested config with the subclass for that
 * type, and the action classes cast config.config back to that subclass. Subclasses carry the
 * per-type data: effect paths, cell and tower ids, UI layer and index, and arrow direction.
 */
using System;
using UnityEngine;

namespace Games.Wars
{
    //每个动作阶段之间一定要按照顺序递增
    [Serializable]
    public class LGActionConfig
    {
        public LGActionType actionType;
        /// <summary>
        /// SetConfig always replaces this object, so values edited on an earlier nested config are
        /// lost when it is called again.
        /// </summary>
        public LGActionConfig config { get; set; }
        /// <summary>
        /// NoNeed lets LGAction.End advance manager.tickStep itself; any other value makes the
        /// action wait for a UI next-step instead.
        /// </summary>
        public NextStepType nextStepType;
        /// <summary>
        /// Compared against manager.tickStep in LGAction.Tick; an action whose step the counter
        /// never reaches never starts.
        /// </summary>
        public int actionStep = 1;

        public void SetConfig() {
            switch (actionType) {
                case LGActionType.GroundAperture:
                    config = new LGActionConfigGroundAperture();
                    break;
                case LGActionType.UIShow:
                    config = new LGActionConfigSHowUI();
                    break;
                case LGActionType.TextTip:
                    config = new LGActionConfigTextTip();
                    break;
                case LGActionType.BuildClick:
                    config = new LGActionConfigBuildClick();
                    break;
                case LGActionType.TipIcon:
                    config = new LGActionConfigTipIcon();
                    break;
                // The End type and any type without data get a plain base config, whose own nested
                // config stays unset.
                default:
                    config = new LGActionConfig();
                    break;
            }
            // The type is copied so the nested object also knows its kind.
            config.actionType = this.actionType;
        }
    }



    #region 具体的引导
    /// <summary>
    /// 箭头点击到坐标
    /// </summary>
    [Serializable]
    public class LGActionConfigBuildClick : LGActionConfig
    {
        /// <summary>
        /// Passed to WarUI.OnSetArrowTipIcon when the build-click action starts.
        /// </summary>
        public string effectPath = string.Empty;            //特效路径    点击位置显示
        public string effectPathsuf = string.Empty;            //特效路径    效果的后缀

        public int buildCellId;
        public int towerId;
    }

	/// <summary>
	/// 地面光圈
	/// </summary>
	[Serializable]
	public class LGActionConfigGroundAperture : LGActionConfig
	{
		/// <summary>
		/// Loaded through room.clientRes.GetGameObjectInstall when the ground aperture starts.
		/// </summary>
		public string effectPath = string.Empty;			//特效路径
        public string effectPathsuf = string.Empty;         //特效路径    效果的后缀

        /// <summary>
        /// Assigned directly as the spawned effect's world position, not added to another position.
        /// </summary>
        public Vector3 pathOffset = Vector3.zero;			//路径的偏移
		/// <summary>
		/// The aperture hides and the action ends once the player's unit is at most this far away;
		/// the default is 3.
		/// </summary>
		public float DestroyDis = 3;			//当离这个距离的时候消失
	}

	/// <summary>
	/// UI的显示
	/// </summary>
	[Serializable]
	public class LGActionConfigSHowUI:LGActionConfig
	{
		public LGUIType uiType;		//UI层级
		public int indexOf = 0;			//UI中的下标
		public bool showUI = true;  //true显示，false不显示
	}
	/// <summary>
	/// UI文本提示
	/// </summary>
	[Serializable]
	public class LGActionConfigTextTip:LGActionConfig
	{
		public string textTip;
		public LGUIType uiType;		//UI层级
		public int indexOf = 0;			//UI中的下标

        #region 特殊提示相关
        public int buildCellId;
        public int towerId;
        #endregion

        public LGDirectionType directionType;    //箭头方向

        public int destoryStep;
	}

    [Serializable]
    public class LGActionConfigTipIcon : LGActionConfig
    {
        public string effectPath;          // 箭头特效路径

        public LGUIType uiType; //UI层级
        public int indexOf = 0;         //UI中的下标

        #region 特殊提示相关
        public int buildCellId;
        public int towerId;
        #endregion

        public LGDirectionType directionType;    //箭头方向

        public string effectPathsuf = string.Empty;         //特效路径    效果的后缀

        public int destoryStep;
    }

    #endregion

}
