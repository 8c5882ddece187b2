/*
 * Plays one story as groups of actions. The constructor turns the config's dictionary into groups
 * sorted by key and builds each action for this stage. The manager polls IsTigger until it returns
 * true, calls OnTigger, and then calls TickAction repeatedly; each group starts only once the
 * previous group has fully exited, and after the last group Finish reports back to the manager.
 * Skip ends everything early through the same Finish, after which the status is None and the story
 * never triggers again.
 */
using System.Collections.Generic;
using NaiveFrame;

namespace Games.Wars
{
    /// <summary>
    /// 一段剧情: 等它的触发, 然后按键的顺序播放动作; 同一个键的动作一起开始, 都结束了才开始下一个键的,
    /// 最后一个键的结束了剧情结束
    /// </summary>
    public class StoryStage : AbstractRoomObject
    {
        public WarRoomStoryManager manager;
        public StoryStageConfig storySceneConfig;
        /// <summary>战斗暂停到剧情结束</summary>
        public bool pause;
        private List<List<StoryAction>> actionList = new List<List<StoryAction>>();
        private int step = -1;
        /// <summary>
        /// Tiggering until triggered, Actioning while playing, None once finished.
        /// </summary>
        private StoryStageStatus status = StoryStageStatus.Tiggering;

        public StoryStage(StoryStageConfig config, WarRoomStoryManager manager)
        {
            this.manager = manager;
            this.room = manager.room;
            storySceneConfig = config;
            List<int> keys = new List<int>(config.storyActionConfigDic.Keys);
            // Keys are sorted so groups play in ascending key order whatever the dictionary order:
            // keys 3, 1, 2 play as 1, 2, 3.
            keys.Sort();
            foreach (int key in keys)
            {
                actionList.Add(config.storyActionConfigDic[key].ConvertAll(m => CreateAction(m)));
            }
        }

        /// <summary>动作的类由动作类型决定: 相机的, 暂停, 气泡, 其余是物件的</summary>
        private StoryAction CreateAction(StoryActionConfig config)
        {
            StoryAction action;
            switch (config.actionType)
            {
                case StoryActionType.CameraAnimationPosition:
                case StoryActionType.CameraAnimationRotation:
                case StoryActionType.CameraFollow:
                case StoryActionType.CameraShake:
                    action = new StoryActionCamera();
                    break;
                case StoryActionType.Pause:
                    action = new StoryActionPause();
                    break;
                case StoryActionType.Bubble:
                    action = new StoryActionBubble();
                    break;
                default:
                    action = new StoryActionObj();
                    break;
            }
            action.room = room;
            action.stage = this;
            action.manager = manager;
            action.SetConfig(config);
            return action;
        }

        /// <summary>
        /// 还在等触发且条件成立: 战斗开始的剧情马上成立; 波次的 waveIndex 从 1 开始,
        /// 开始是这一波的准备时间过了(开始出兵), 结束是这一波的怪物都出完了(下一波在准备, 或全部出完)
        /// </summary>
        public bool IsTigger()
        {
            if (status != StoryStageStatus.Tiggering)
            {
                return false;
            }
            if (storySceneConfig.tirggerType == TirggerType.StageStart)
            {
                return true;
            }
            // Every trigger type other than StageStart is read as a wave trigger; the cast throws
            // if storyTrigger holds any other type.
            StoryTriggerWaveConfig wave = (StoryTriggerWaveConfig)storySceneConfig.storyTrigger;
            SpawnSolider spawn = room.spawnSolider;
            if (wave.waveStartOrEnd)
            {
                // The config's waveIndex is 1-based and the spawner's is 0-based. For config wave
                // 2, start holds once the spawner is past its second wave, or on that wave with
                // its countdown at or below 0.
                return spawn.waveIndex + 1 > wave.waveIndex || (spawn.waveIndex + 1 == wave.waveIndex && spawn.readyTime <= 0);
            }
            // For config wave 2, end holds once the spawner has moved to its third wave, which
            // happens right after the second wave's last release, or once all waves are over.
            return spawn.waveIndex + 1 > wave.waveIndex || spawn.IsOver;
        }

        public void OnTigger()
        {
            status = StoryStageStatus.Actioning;
            manager.OnTigger(this);
        }

        /// <summary>当前键的动作都结束了(刚触发时还没有), 开始下一个键的; 没有了就结束</summary>
        public void TickAction()
        {
            // step is -1 right after triggering, so the first call skips the wait and starts group
            // 0.
            if (step >= 0)
            {
                foreach (StoryAction action in actionList[step])
                {
                    action.Tick();
                }
                // An empty group passes this test at once, so it only costs one call.
                if (!actionList[step].TrueForAll(m => m.status == StoryActionStatus.Exit))
                {
                    return;
                }
            }
            step++;
            // A story with no groups finishes on its first tick.
            if (step >= actionList.Count)
            {
                Finish();
                return;
            }
            foreach (StoryAction action in actionList[step])
            {
                // Actions started here are not ticked in this call; their first Tick comes on the
                // next call.
                action.Start();
            }
        }

        /// <summary>先完成正在播放的移动和旋转(它们的回调结束动作), 再把没结束的动作放到结束的样子</summary>
        public void Skip()
        {
            StoryStageMove.skip();
            // Starts from the current group, or from 0 if nothing has started yet; earlier groups
            // have already exited.
            for (int i = System.Math.Max(step, 0); i < actionList.Count; i++)
            {
                foreach (StoryAction action in actionList[i])
                {
                    if (action.status != StoryActionStatus.Exit)
                    {
                        action.Skip();
                    }
                }
            }
            Finish();
        }

        /// <summary>暂停战斗: 房间停下时钟, 出兵和单位, 剧情照常播放; 剧情结束时战斗继续</summary>
        public void Puase(bool pause)
        {
            this.pause = pause;
        }

        private void Finish()
        {
            // With status None, IsTigger returns false from now on.
            status = StoryStageStatus.None;
            manager.OnFinish(this);
        }
    }
}
