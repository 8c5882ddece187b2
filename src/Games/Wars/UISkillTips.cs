/*
 * Fills in and places a tooltip for either a tower unit, from its unit and level configs, or a
 * skill, from its level config; with neither it returns without showing anything. The background
 * and content text are resized to the wrapped text height, and the final position is offset from
 * the given position by amounts that include that height.
 */
using UnityEngine;
using UnityEngine.UI;
using com.daldaro;
namespace Games.Wars
{
    public class UISkillTips : MonoBehaviour
    {
        public Transform mTf;
        public GameObject mGo;
        public RectTransform mBGImage;
        public Text mNameText;
        public Text mCDText;
        public Text mMpText;
        public Text mContentText;
        public void OnSetValue(Vector2 Pos,int Content,WarEnterUnitData warEnterUnitData=null ,SkillController skillController = null)
        {
            // These defaults remain when the chosen config is missing, so a missing entry shows
            // "Error" with CD 1.
            string name = "Error";
            int cd = 1;
            int mp = 0;
            string content = string.Empty;
             if(warEnterUnitData != null)
            {
                UnitConfig cfg = Game.config.unit.GetConfig(warEnterUnitData.unitId);
                if(cfg != null)
                {
                    name = cfg.name;
                    content = cfg.tip;
                }
                UnitLevelConfig lCfg = Game.config.unitLevel.GetConfig(warEnterUnitData.unitId, warEnterUnitData.unitLevel,1);
                // The cooldown is the level's BuildCoolDown property truncated to whole seconds.
                cd = (int)lCfg.GetPropVal(PropEnum.BuildCoolDown);
                mp = lCfg.buildCost;
            }else if(skillController != null)
            {
                if(skillController.skillLevelConfig != null)
                {
                    name = skillController.skillLevelConfig.name;
                    cd = (int)skillController.skillLevelConfig.cd;
                    mp = skillController.skillLevelConfig.energyCost;
                    content = skillController.skillLevelConfig.tip;
                }
            }else
            {
                return;
            }
           
            mTf.localPosition = new Vector3(1000, 0, 0);
            mGo.SetActive(true);
            mNameText.text = string.Format("{0}", name);
            mCDText.text = string.Format("CD：{0}", cd);
            // A cost of 0 leaves the cost line empty.
            if (mp > 0)
            {
                mMpText.text = string.Format("Cost: {0}", mp);
            }
            else
            {
                mMpText.text = string.Empty;
            }
            mContentText.text = string.Format("{0}", content);
            // The content text is 511 wide; the background is 520 wide and 115 plus the text
            // height tall.
            float height = mContentText.preferredHeight;
            mContentText.rectTransform.sizeDelta = new Vector2(511, height);
            mBGImage.sizeDelta = new Vector2(520, 115+  height);
            // For example, Pos (800, 100) with a text height of 60 gives x 194 and y 361 for a
            // skill; unit tips drop the extra 86 on y, giving 275.
            float x = Pos.x - 86 - 520;
            float y = Pos.y + 86 + 115 + height;
            if(warEnterUnitData != null)
            {
                y = Pos.y + 115 + height;
            }
            mTf.localPosition = new Vector3(x , y);
        }
        public void OnHide()
        {
            if (mGo.activeSelf)
            {
                mGo.SetActive(false);
            }
        }
    }
}
