/*
 * Plays a stage's story one stage at a time. Init loads the stage list and checks the triggers at
 * once. After that, each room tick either advances the current stage or, when none is playing,
 * starts the first stage in list order whose trigger holds. A stage reports its start and end
 * through OnTigger and OnFinish, which switch the room's display model and the skip button.
 */
using System.Collections.Generic;

namespace Games.Wars
{
    /// <summary>
    /// 关卡的剧情(Config/Story/story_&lt;stageId&gt;): 每段剧情等它的触发, 一次播放一段;
    /// 播放时房间是剧情的显示模式, 相机由剧情移动
    /// </summary>
    public class WarRoomStoryManager : AbstractRoomObject
    {
        public List<StoryStage> stageList = new List<StoryStage>();
        /// <summary>剧情加到场景里的物件</summary>
        public List<StorySceneUnit> objUnitList = new List<StorySceneUnit>();
        /// <summary>
        /// Null when no story is playing; isPause and Tick depend on it.
        /// </summary>
        private StoryStage current;

        public WarRoomStoryManager(WarRoom room)
        {
            this.room = room;
        }

        /// <summary>播放中的剧情暂停了战斗</summary>
        public bool isPause
        {
            get { return current != null && current.pause; }
        }

        /// <summary>读关卡的剧情(没有文件的关卡没有剧情); 战斗开始的剧情马上触发</summary>
        public void Init()
        {
            StoryStageMove.Init();
            string text = Game.asset.LoadConfig("Config/Story/story_" + room.stageConfig.stageId);
            // A null text means the stage has no story: the list stays empty and Tick never starts
            // anything.
            if (text == null)
            {
                return;
            }
            foreach (StoryStageConfig config in HJsonUtility.FromJsonType<List<StoryStageConfig>>(text))
            {
                stageList.Add(new StoryStage(config, this));
            }
            TickTigger();
        }

        /// <summary>播放中的剧情往下播; 没有时触发条件成立的第一段开始</summary>
        public void Tick()
        {
            // While a stage plays, no triggers are checked, so only one stage runs at a time.
            if (current != null)
            {
                current.TickAction();
                return;
            }
            TickTigger();
        }

        private void TickTigger()
        {
            // Find picks the earliest matching stage, so list order sets the priority when several
            // triggers hold.
            StoryStage stage = stageList.Find(m => m.IsTigger());
            if (stage != null)
            {
                stage.OnTigger();
            }
        }

        public void OnTigger(StoryStage stage)
        {
            current = stage;
            room.displayModel = WarDisplayModel.Story;
            if (WarUI.Instance != null)
            {
                WarUI.Instance.storySkipObj.SetActive(true);
            }
        }

        public void OnSkip()
        {
            if (current != null)
            {
                current.Skip();
            }
        }

        public void OnFinish(StoryStage stage)
        {
            current = null;
            // Returns the room to Normal display and frees the camera from story control.
            room.displayModel = WarDisplayModel.Normal;
            Game.camera.CameraMg.mCameraStatus = CameraStatus.None;
            if (WarUI.Instance != null)
            {
                WarUI.Instance.storySkipObj.SetActive(false);
            }
            // 战斗开始的剧情结束后, 新手引导才开始
            if (stage.storySceneConfig.tirggerType == TirggerType.StageStart && room.levelGuideManager.delayInit)
            {
                // The level guide waits until the stage-start story has finished.
                room.levelGuideManager.Init(false);
            }
        }
    }
}
