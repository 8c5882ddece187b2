using UnityEngine;

namespace Games
{
    /// <summary>
    /// 测试技能的面板(战斗中按 F6 打开): 打开后技能没有冷却
    /// </summary>
    public class TestSkill : MonoBehaviour
    {
        public void Init()
        {
            WarUI.Instance.noSkillCD = true;
        }
    }
}
