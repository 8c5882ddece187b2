/*
 * Base class for one action of a cast skill. Subclasses override OnStart and OnTick. Start always
 * calls OnStart, but Tick forwards to OnTick only until End sets isEnd, so an ended action does
 * nothing even if it is still ticked.
 */
namespace Games.Wars
{
    /// <summary>
    /// 技能的一个动作: SkillManager 按它的配置建立, OnStart 开始, 每次房间更新 OnTick, 调用 End 后移除
    /// </summary>
    public abstract class SkillAction
    {
        public SkillActionConfig config;
        public WarSkill warSkill;
        public WarRoom room;
        public SkillManager manager;
        public StoryActionEndType endType;
        public bool isEnd;

        /// <summary>
        /// An override must still store config, for example by calling the base method, or the
        /// action's config stays null.
        /// </summary>
        public virtual void SetConfig(SkillActionConfig config)
        {
            this.config = config;
        }

        public void Start()
        {
            OnStart();
        }

        public void Tick()
        {
            if (!isEnd)
            {
                OnTick();
            }
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnTick()
        {
        }

        protected void End()
        {
            isEnd = true;
        }
    }
}
