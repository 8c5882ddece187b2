/*
 * Data model for a skill definition. The outer record holds identity, ordering fields and an
 * ordered list of action configs. Separate trigger configs describe how the skill starts and what
 * area it covers. Two static factories map an enum value to the matching subclass and write the
 * value back into the new object, so that the type and the field agree. SkillTriggerConfig has a
 * user-activated and a passive subclass. SkillTriggerLocation has one subclass per area shape, and
 * the base class serves for any other location.
 */
using System;
using System.Collections.Generic;

namespace Games.Wars
{
    //技能最外层
    public class SkillInfoConfig
    {
        public int skillId;
        public string skillName = string.Empty;
        public string skillDes = string.Empty;
        public int preSkillId = 0;
        public int skillPriority = 0;
        public string followSkillIdList = string.Empty;
        public Activation activation = Activation.User;//启动方式
        /// <summary>
        /// Null until assigned; nothing here creates it.
        /// </summary>
        public SkillTriggerConfig skillTriggerConfig = null;
        /// <summary>
        /// Holds the skill's action configs in list order.
        /// </summary>
        public List<SkillActionConfig> SkillActionConfigList = new List<SkillActionConfig>();
    }

    //启动方式
    [Serializable]
    public class SkillTriggerConfig
    {
        public Activation activation = Activation.User;//启动方式
        public bool forceStop = true;//强制中断其他动作
        public static SkillTriggerConfig CreateConfig(Activation activation)
        {
            SkillTriggerConfig skillTriggerConfig=null;
            // User maps to SkillTriggerUse and Passive maps to SkillTriggerPassive.
            switch (activation)
            {
                case Activation.User:
                    skillTriggerConfig=new SkillTriggerUse ();
                    break;
                case Activation.Passive:
                    skillTriggerConfig = new SkillTriggerPassive();
                    break;
            }
            // Writes the requested value into the new object so its activation matches the
            // subclass chosen above.
            skillTriggerConfig.activation=activation;
            return skillTriggerConfig ;

        }
    }
    //作用地点
    [Serializable]
    public class SkillTriggerLocation
    {
        public TargetLocation targetLocation = TargetLocation.Self;           
        public static SkillTriggerLocation CreateConfig(TargetLocation targetLocation)
        {
            SkillTriggerLocation skillTriggerLocation = null;
            // Each shaped location gets its own subclass; any other value, such as Self, falls to
            // the default and gets the base class with no shape fields.
            switch (targetLocation)
            {
                case TargetLocation.LinearWave: //直线波
                    skillTriggerLocation = new SkillTriggerUseLinearWave();
                    break;
                case TargetLocation.FanWave: //扇形波
                    skillTriggerLocation = new SkillTriggerUseFanWave();
                    break;
                case TargetLocation.CircularShockwave: //环形冲击波
                    skillTriggerLocation = new SkillTriggerUseCircularShockwave();
                    break;
                case TargetLocation.TargetCircleArea: // 目标位置的圆域
                    skillTriggerLocation = new SkillTriggerUseTargetCircleArea();
                    break;
                default:
                    skillTriggerLocation = new SkillTriggerLocation();
                    break;
            }
            // Stamps the requested value so that the default case also records which location was
            // asked for.
            skillTriggerLocation.targetLocation=targetLocation;
            return skillTriggerLocation;
        }
    }

    public class SkillTriggerPassive : SkillTriggerConfig
    {
        public Triggercondition triggercondition = Triggercondition.None;//附带的触发条件
        public bool andor;//多个判定时，是否同时满足
        /// <summary>
        /// Starts empty; the judgments are read together with andor.
        /// </summary>
        public List<PassiveJudgment> passiveJudgmentList = new List<PassiveJudgment>();//被动触发判定
    }

    public class SkillTriggerUse : SkillTriggerConfig
    {
        public TargetLocation targetLocation = TargetLocation.Self;
        public bool invincible = false;//是否无敌
        public bool lookAtShotBy = false;//转向射击方向
        public bool breakOther = false;//强行停止其他任何动作
        /// <summary>
        /// Null by default, like skillTriggerConfig; this class does not build it.
        /// </summary>
        public SkillTriggerLocation skillTriggerLocation = null;
    }

    public class SkillTriggerUseTargetCircleArea : SkillTriggerLocation
    {
        public float targetFanRadius = 1f;//从中心点考虑的法术半径（可以是直径也可以是半径）
        public float targetCircleAreaDis = 1f;//目标位置
       
    }

    /// <summary>
    /// Shape fields for LinearWave: a width plus a minimum and maximum radius.
    /// </summary>
    public class SkillTriggerUseLinearWave : SkillTriggerLocation
    {
        public float targetLocationWidth = 0f;//宽度 
        public float targetMinRadius = 0f;//范围内最小半径
        public float targetFanRadius = 1f;//从中心点考虑的法术半径（可以是直径也可以是半径）
    }

    /// <summary>
    /// Shape fields for FanWave: a minimum and maximum radius and an angle, 45 by default.
    /// </summary>
    public class SkillTriggerUseFanWave : SkillTriggerLocation
    {
        public float targetMinRadius = 0f;//范围内最小半径
        public float targetFanRadius = 1f;//从中心点考虑的法术半径（可以是直径也可以是半径）
        public float targetFanAngle = 45f;//目标角度        
    }

    /// <summary>
    /// Shape fields for CircularShockwave: a minimum radius and an outer radius.
    /// </summary>
    public class SkillTriggerUseCircularShockwave : SkillTriggerLocation
    {
        public float targetMinRadius = 0f;//范围内最小半径
        public float targetFanRadius = 1f;//半径      
    }

}
