/*
 * Base class for one story step. Start marks the action entered, records the room clock time and
 * calls the subclass's OnStart. Tick ends a DurationTime action once durationTime seconds of room
 * time have passed; other end types depend on the subclass calling End. Skip only forwards to
 * OnSkip and does not change status.
 */
using Games.Wars;

namespace NaiveFrame
{
    /// <summary>
    /// 剧情的一个动作: 剧情阶段按它的键开始它(OnStart); Call 的动作自己调用 End,
    /// DurationTime 的过了 durationTime 秒结束; 跳过剧情时 OnSkip 放到结束的样子
    /// </summary>
    public abstract class StoryAction
    {
        public WarRoom room;
        public StoryStage stage;
        public WarRoomStoryManager manager;
        public StoryActionStatus status;
        public StoryActionEndType endType;
        public float durationTime;
        private float startTime;

        /// <summary>具体的动作取出自己的配置, 设定结束的方式</summary>
        public virtual void SetConfig(StoryActionConfig config)
        {
        }

        public void Start()
        {
            status = StoryActionStatus.Enter;
            startTime = room.LTime.time;
            OnStart();
        }

        public void Tick()
        {
            // For example, an action started at 10.0 with durationTime 2 ends on the first tick at
            // time 12.0 or later.
            if (status == StoryActionStatus.Enter && endType == StoryActionEndType.DurationTime && room.LTime.time - startTime >= durationTime)
            {
                End();
            }
        }

        public void Skip()
        {
            OnSkip();
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnSkip()
        {
        }

        protected void End()
        {
            status = StoryActionStatus.Exit;
        }
    }
}
