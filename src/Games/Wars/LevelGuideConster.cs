/*
 * Trigger settings for the MonsterShow and WaveStart trigger types, created by
 * LevelGuideTriggerConfig.CreateTirggerConfig: a monster id with one distance per profession type,
 * and a wave index.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Games.Wars
{
    public class LGTriggerConfigMonsterShow : LevelGuideTriggerConfig
    {
        public int unitId;        //对应的怪物Id

        public Dictionary<UnitProfessionType, float> monsterDisHero = new Dictionary<UnitProfessionType, float>();
    }

    public class LGTriggerConfigWaveStart : LevelGuideTriggerConfig
    {
        public int waveIndex;
    }
}
