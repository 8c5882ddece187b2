/*
 * Serializable data for one level guide and its trigger. A guide has an id and name, a trigger
 * config, and the ordered action configs its actions are built from. CreateTirggerConfig picks the
 * trigger subclass for the given type, falling back to the base class, and stamps the type onto
 * it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Games.Wars
{
    [Serializable]
    public class LevelGuideConfig
    {
        public int levelGuideId;            //引导Id
        public string levelGuideName;       //名称
        public LGTirggerType lgTirggerType;
        public LevelGuideTriggerConfig levelGuideTriggerConfig;    //触发条件
        /// <summary>
        /// Each entry's actionStep decides when its action starts against manager.tickStep, so
        /// steps here are expected to increase.
        /// </summary>
        public List<LGActionConfig> levelGuideActionConfigList = new List<LGActionConfig>(); //关卡引导的一系列动作
    }

    /// <summary>
    /// 关卡引导的触发条件
    /// </summary>
    [Serializable]
    public class LevelGuideTriggerConfig
    {
        public LGTirggerType lgTirggerType;     //触发类型
        public bool skip = true;
        /// <summary>
        /// How many times the guide may trigger; the default is once.
        /// </summary>
        public int tirggerNumbers = 1;      //可触发次数
        public bool maskUI = true;

        public static LevelGuideTriggerConfig CreateTirggerConfig(LGTirggerType lgTirggerType) {
            LevelGuideTriggerConfig levelGuideTriggerConfig = null;
            switch (lgTirggerType) {
                case LGTirggerType.MonsterShow:
                    levelGuideTriggerConfig = new LGTriggerConfigMonsterShow();
                    break;
                case LGTirggerType.WaveStart:
                    levelGuideTriggerConfig = new LGTriggerConfigWaveStart();
                    break;
                default:
                    levelGuideTriggerConfig = new LevelGuideTriggerConfig();
                    break;
            }
            // The type is stored on every result, including the base-class fallback for types
            // without extra data.
            levelGuideTriggerConfig.lgTirggerType = lgTirggerType;
            return levelGuideTriggerConfig;
        }
    }
}
