/*
 * Runs a stage's wave schedule. Start reads the stage's waves and routes, counts the legions in
 * the player's own group as skip voters, and readies wave 0. Each Update either counts down
 * readyTime or, once spawning, advances spawnTime and releases every monster whose turn has come
 * at the first point of its route. When the last monster of a wave is released, NextWave readies
 * the next wave at once, without waiting for deaths, and after the last wave IsOver stops all
 * updates. Story triggers read waveIndex, readyTime and IsOver from here.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    /// <summary>
    /// 按关卡的波次出兵: 每一波先倒数 readyTime(可以跳过), 然后每种怪物每隔 interval 秒从它的路线起点出发一个
    /// </summary>
    public class SpawnSolider : AbstractRoomObject
    {
        /// <summary>一波开始准备</summary>
        public event Action OnReadyEvent;
        /// <summary>一波开始出兵</summary>
        public event Action OnSpawnEvent;
        /// <summary>跳过的票数变化</summary>
        public event Action OnSkipChangeEvent;

        /// <summary>
        /// Starts at -1 so that the NextWave call in Start moves it to 0, the first wave.
        /// </summary>
        public int waveIndex = -1;
        public int waveCount;
        /// <summary>这一波出兵前剩余的准备时间</summary>
        public float readyTime;
        public StageWaveConfig waveConfig;
        /// <summary>这一波的怪物</summary>
        public List<StageWaveUnitConfig> UnitList = new List<StageWaveUnitConfig>();
        public List<StageRouteConfig> RouteList;
        public int skipNum;
        /// <summary>可以投票跳过的玩家数</summary>
        public int skipTotal;
        public bool IsOwnSetSkip;
        /// <summary>每一波都出完了</summary>
        public bool IsOver;

        private bool isReady;
        private float spawnTime;
        /// <summary>
        /// For each entry of UnitList, how many monsters of that entry have been released in the
        /// current wave.
        /// </summary>
        private int[] spawnCounts;

        public void Start()
        {
            waveCount = room.stageConfig.waveList.Count;
            RouteList = room.stageConfig.routeList;
            // The skip total is the number of legions in the group that holds the player's own
            // legion; if no group holds it, Find returns null and this line throws.
            skipTotal = room.enterData.groupList.Find(m => m.legionList.Exists(n => n.legionId == room.enterData.ownLegionId)).legionList.Count;
            NextWave();
        }

        /// <summary>
        /// Sums num over every unit entry of every wave, so it counts all monsters of the stage,
        /// not only the current wave.
        /// </summary>
        public int GetMonsterCount()
        {
            int count = 0;
            foreach (StageWaveConfig wave in room.stageConfig.waveList)
            {
                foreach (StageWaveUnitConfig unit in wave.unitList)
                {
                    count += unit.num;
                }
            }
            return count;
        }

        private void NextWave()
        {
            // With waveIndex 2 and waveCount 3 there is no next wave, so the spawner is marked
            // over and waveIndex stays on the last wave.
            if (waveIndex + 1 >= waveCount)
            {
                IsOver = true;
                return;
            }
            waveIndex++;
            waveConfig = room.stageConfig.waveList[waveIndex];
            UnitList = waveConfig.unitList;
            readyTime = waveConfig.readyTime;
            // Skip votes are counted per wave, so they reset here along with the own vote flag.
            skipNum = 0;
            IsOwnSetSkip = false;
            isReady = true;
            NotifyReady();
        }

        /// <summary>有正在准备的一波时通知 OnReadyEvent</summary>
        public void NotifyReady()
        {
            if (isReady && OnReadyEvent != null)
            {
                OnReadyEvent();
            }
        }

        /// <summary>自己投票跳过准备; 所有玩家都投了就马上出兵</summary>
        public void SendSkip()
        {
            // A vote only counts while a wave is readying, and the local player can vote once per
            // wave.
            if (!isReady || IsOwnSetSkip)
            {
                return;
            }
            IsOwnSetSkip = true;
            skipNum++;
            if (OnSkipChangeEvent != null)
            {
                OnSkipChangeEvent();
            }
            if (skipNum >= skipTotal)
            {
                Spawn();
            }
        }

        private void Spawn()
        {
            // Setting readyTime to 0 makes a skipped wave look the same as one whose countdown ran
            // out, which StoryStage.IsTigger checks with readyTime <= 0.
            isReady = false;
            readyTime = 0;
            spawnTime = 0;
            spawnCounts = new int[UnitList.Count];
            if (OnSpawnEvent != null)
            {
                OnSpawnEvent();
            }
            // Called right away so the first monster of each entry leaves at spawnTime 0 instead
            // of one frame later.
            SpawnDue();
        }

        public void Update(float deltaTime)
        {
            if (IsOver)
            {
                return;
            }
            if (isReady)
            {
                readyTime -= deltaTime;
                if (readyTime <= 0)
                {
                    // Any overshoot of the countdown is dropped, since Spawn restarts spawnTime at
                    // 0.
                    Spawn();
                }
                return;
            }
            spawnTime += deltaTime;
            SpawnDue();
        }

        /// <summary>放出到时间的怪物; 这一波都放出了就准备下一波</summary>
        private void SpawnDue()
        {
            bool done = true;
            for (int i = 0; i < UnitList.Count; i++)
            {
                StageWaveUnitConfig config = UnitList[i];
                // Monster k (counting from 0) of an entry is due once spawnTime reaches k *
                // interval: with interval 2 and num 3, spawnTime 0 gives 1, 2.5 gives 2, and 4 or
                // more gives 3, capped at num. An interval of 0 or less releases all num at once.
                int due = config.interval > 0 ? Mathf.Min(config.num, (int)(spawnTime / config.interval) + 1) : config.num;
                for (; spawnCounts[i] < due; spawnCounts[i]++)
                {
                    // Each monster starts on the first point of its route with pathIndex 1, so
                    // UnitData.MoveAlongPath heads for the second point; the route must exist and
                    // have at least one point.
                    StageRouteConfig route = RouteList.Find(m => m.routeId == config.routeId);
                    UnitData unit = room.CreateUnit(room.enterData.hostLegionId, config.unitId, config.unitLevel, route.path[0], Vector3.zero);
                    unit.path = route.path;
                    unit.pathIndex = 1;
                }
                // An entry with num 0 or less counts as done at once, and an empty UnitList ends
                // the wave in the same call.
                done &= spawnCounts[i] >= config.num;
            }
            if (done)
            {
                NextWave();
            }
        }
    }
}
