/*
 * Base class for level-guide actions, which run one after another on a shared step counter.
 * CreateAction builds the subclass matching config.actionType, links it to the stage, room and
 * manager, and then applies the config. The stage calls Tick repeatedly. While the action is idle
 * it waits until manager.tickStep reaches config.actionStep, then starts and receives OnTick on
 * every later Tick. A subclass finishes by calling End, which marks it Exit, may advance the
 * shared step, and reports back to the stage.
 */
using UnityEngine;
using com.daldaro;
using Assets.Scripts.Utils;

namespace Games.Wars
{
    public abstract class LGAction
    {
        public WarRoom room;             //场景
        public LevelGuideStage stage;     //触发器
        public WarRoomLevelGuideManager manager;

        /// <summary>
        /// Starts as None, becomes Enter in Start and Exit in End; Tick ignores an action in Exit,
        /// so a finished action never runs again.
        /// </summary>
        protected StoryActionStatus status; //动作状态

        protected StoryActionEndType endType; //动作完成类型
        protected float durationTime = 1; //动作持续时间

        public LGActionConfig config { get; set; }
        public virtual void SetConfig(LGActionConfig config) {
            this.config = config;
        }

        /// <summary>
        /// The stage must already hold its room and manager, because they are copied here rather
        /// than looked up later.
        /// </summary>
        public static LGAction CreateAction(LGActionConfig config,LevelGuideStage stage)
        {
            LGAction action = null;
            switch (config.actionType)
            {
                case LGActionType.GroundAperture:
                    action = new LGActionGroundAperture();
                    break;
                case LGActionType.UIShow:
                    action = new LGActionUIShow();
                    break;
                case LGActionType.TextTip:
                    action = new LGActionUITextTip();
                    break;
                case LGActionType.End:
                    action = new LGActionEnd();
                    break;
                case LGActionType.BuildClick:
                    action = new LGActionBuildClick();
                    break;
                case LGActionType.TipIcon:
                    action = new LGActionTipIcon();
                    break;
            }
            // These links are set before SetConfig because subclass SetConfig overrides read them,
            // e.g. the ground aperture reads room.clientOperationUnit there.
            action.stage = stage;
            action.room = stage.room;
            action.manager = stage.manager;
            action.SetConfig(config);
            return action;
        }

        private void Start() {
            this.status = StoryActionStatus.Enter;

            // With a next-step type, the manager is left waiting for a UI action and End does not
            // advance tickStep; with NoNeed, End advances it itself.
            if (config.nextStepType != NextStepType.NoNeed) {
                manager.nextStepType = config.nextStepType;  //下一步引导类型
                manager.waitNextStep = true;                //等待UI操作下一步
            }
            
            OnStart();
        }
        protected virtual void OnStart() {}
        protected virtual void OnSkip() { }
        protected virtual void OnTick() { }
        protected virtual void OnEnd() { }

        /// <summary>
        /// OnEnd runs before the status changes and before the stage is notified, so subclass
        /// cleanup happens while the action still counts as running.
        /// </summary>
        protected void End() {
            OnEnd();
            status = StoryActionStatus.Exit;

            // This is checked before the increment below, so it compares against the step now
            // ending; with textDestroyStep 3 and tickStep 3 the tip is toggled, then tickStep
            // becomes 4. A textDestroyStep of 0 toggles it at the end of every action.
            if ((manager.textDestroyStep == 0) || (manager.textDestroyStep == manager.tickStep)) {
                WarUI.Instance.OnShowHideUITextTip();
            }
            if (config.nextStepType == NextStepType.NoNeed) {
                manager.tickStep++; //步骤添加
            }
            stage.OnActionFinish(this);
        }
        public void Skip() {
            OnSkip();
        }

        public void Tick() {
            switch (status) {
                case StoryActionStatus.None:
                    // Several actions can share one actionStep, and all of them start on the same
                    // Tick once the counter reaches it.
                    if (manager.tickStep == config.actionStep) {
                        Start();
                    }
                    break;
                case StoryActionStatus.Enter:
                    OnTick();
                    break;
            }
        }

        public virtual void OnPause() { }
        public virtual void OnResume() { }
    }
}
