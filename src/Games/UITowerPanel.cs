/*
 * Drives one build or skill button: it shows the energy cost and grays the icon based on the
 * controlled unit's energy, counts down the use cooldown after OnClick, and refills charges and
 * bullets on a separate timer. OnInit (for a tower unit) or OnInitItem must run first, since they
 * set the cost, cooldown and counters that Update reads each frame. Timers advance with the room's
 * LTime.deltaTime and stop while the room is not running. For bullet skills, a click toggles a
 * bullet mode, UIHandler is told of each mode change and bullet refill, and UpdateBulletCount is
 * called when a bullet is spent.
 */
using UnityEngine;
using UnityEngine.UI;
using com.daldaro;
using Games.Wars;
using DG.Tweening;
namespace Games
{
    public class UITowerPanel : MonoBehaviour
    {
        public GameObject _Gobject;
        public CircleImage Icons;
        public Image EnergyIcon;
        public Image CD;
        public Text EnergyCount;
        public Text maxCharge;
        public Text cdRemain;
        public Text bulletCount;
        public Transform UIEffect;
        /// <summary>
        /// True once the cooldown has finished; OnClick clears it and it is set again when remainCd
        /// runs out.
        /// </summary>
        public bool bCanClick = false;
        float bulletCd;
        /// <summary>
        /// Seconds left until the next charge or bullet refill; counts down from bulletCd.
        /// </summary>
        float currentBulletCD;
        int bulletMax;
        /// <summary>
        /// Bullets available. UpdateBulletCount only redisplays this value, so a caller spending a
        /// bullet lowers it first.
        /// </summary>
        [HideInInspector]
        public int bulletCurrent;

        /// <summary>
        /// Current cooldown length, recomputed from mInitCD on each skill click; mInitCD keeps the
        /// configured value.
        /// </summary>
        float mCD = 0;
        float mInitCD = 0;
        [HideInInspector]
        public int cost;
        /// <summary>
        /// Charges ready. Starts at 1, drops on each click, and refills by one per bulletCd while
        /// below maxChargeCount.
        /// </summary>
        [HideInInspector]
        public int curMaxChargeCount;
        [HideInInspector]
        public int maxChargeCount;
        public Games.Wars.SkillController skillController;
        int skillId;
        int uid;

        /// <summary>
        /// Bullet mode state, toggled by each click when bulletMax &gt; 0; while it is on,
        /// OpenImage spins.
        /// </summary>
        public bool openCloseBullet = false;
        public RectTransform OpenImage;
        public Image BulletImage;
        /// <summary>
        /// preEnoughEnergy holds the last state applied to the icons, so Update regrays and replays
        /// the effect only when affordability changes.
        /// </summary>
        private bool preEnoughEnergy;
        private bool bEnoughEnergy;
        public GameObject afterSkillCD;
        [HideInInspector]
        public int towerUnitId;
        /// <summary>
        /// Cooldown seconds left; reset to mCD whenever the cooldown ends.
        /// </summary>
        private float remainCd = 0;
        /// <summary>
        /// A tower unit has no skill controller, so skillId keeps its previous value (0 on a fresh
        /// panel), and clicks keep the configured build cooldown.
        /// </summary>
        public void OnInit(Games.Wars.WarEnterUnitData warEnterUnitData)
        {
            this.towerUnitId = warEnterUnitData.unitId;
            UnitLevelConfig levelConfig = Game.config.unitLevel.GetConfig(warEnterUnitData.unitId, warEnterUnitData.unitLevel,1);
            AvatarConfig avatarConfig = Game.config.unit.GetConfig(warEnterUnitData.unitId).GetAvatarConfig();
            OnInitItem(avatarConfig.icon, levelConfig.buildCd, levelConfig.buildCost);
        }

        /// <summary>
        /// Resets the panel for a new item: bullet mode off, one charge and one bullet ready, and
        /// the cooldown not running. The counter labels are shown only when there is more than one
        /// charge or any bullets.
        /// </summary>
        public void OnInitItem(string path, float cd, int energycount,Games.Wars.SkillController skillController = null ,int maxCharge = 0, float bulletCd = 0, int bulletMax = 0, int uid = 0)
        {
            openCloseBullet = false;
            this.skillController = skillController;
            if(skillController != null)
            {
                this.skillId = skillController.skillId;
                this.uid = uid;
                BulletImage.fillAmount = 0;
                OpenImage.gameObject.SetActive(openCloseBullet);
            }
            this.cost = energycount;
            // These stage types make every item free, which also hides the cost display below.
            if (WarUI.Instance.room.stageType == StageType.PVEActivity || WarUI.Instance.room.stageType == StageType.PVPLadder)
            {
                cost = 0;
            }
            this.maxChargeCount = maxCharge;
            this.curMaxChargeCount = 1;
            if (maxCharge > 1)
            {
                this.maxCharge.text = this.curMaxChargeCount.ToString();
            }
            else
            {
                if(this.maxCharge != null)
                this.maxCharge.enabled = false;
            }
            Icons.sprite = Game.asset.GetSprire(path);
            this.mCD = cd;
            this.mInitCD = cd;
            this.remainCd = mCD;
            CD.fillAmount = 0;
            bCanClick = true;
            this.bulletCd = bulletCd;
            this.currentBulletCD = bulletCd;
            this.bulletMax = bulletMax;
            this.bulletCurrent = 1;
            if(bulletMax>0)
            {
                this.bulletCount.text = this.bulletCurrent.ToString();
            }
            else
            {
                if(this.bulletCount != null)
                this.bulletCount.enabled = false;
            }
            // The initial graying is applied here directly because Update only acts on changes of
            // affordability.
            if (cost > 0)
            {
                EnergyCount.enabled = true;
                EnergyIcon.enabled = true;
                EnergyCount.text = cost.ToString();
                if (cost <= WarUI.Instance.room.clientOperationUnit.Energy)
                {
                    bEnoughEnergy = true;
                    preEnoughEnergy = bEnoughEnergy;

                    if (bCanClick)
                    {
                        UIUtil.SetImageGray(Icons.transform, !preEnoughEnergy);
                        if(this.gameObject.activeSelf)
                        {
                            UIUtil.PlayUIEffect(UIEffect);
                        }
                    }
                    UIUtil.SetImageGray(EnergyIcon, !preEnoughEnergy);
                }
                else
                {
                    bEnoughEnergy = false;
                    preEnoughEnergy = bEnoughEnergy;
                    UIUtil.SetImageGray(Icons.transform, !preEnoughEnergy);
                    UIUtil.SetImageGray(EnergyIcon, !preEnoughEnergy);
                }
            }
            else
            {
                bEnoughEnergy = true;
                EnergyCount.enabled = false;
                EnergyIcon.enabled = false;
            }

        }

        private void Update()
        {
            if (WarUI.Instance.room == null) return;
            if (!WarUI.Instance.room.IsGameing) return;
            if (!WarUI.Instance.isInited) return;
            if (cost > 0)
            {
                // Energy is compared with the cost each frame, but graying and the ready effect
                // are applied only when the result changes, e.g. when energy rises from 40 to 50
                // for a cost of 50.
                if (cost <= WarUI.Instance.room.clientOperationUnit.Energy)
                {
                    bEnoughEnergy = true;
                    if (preEnoughEnergy != bEnoughEnergy)
                    {
                        preEnoughEnergy = bEnoughEnergy;

                        if (bCanClick)
                        {
                            UIUtil.SetImageGray(Icons.transform, !preEnoughEnergy);
                            if (this.gameObject.activeSelf)
                            {
                                UIUtil.PlayUIEffect(UIEffect);
                            }
                        }
                        UIUtil.SetImageGray(EnergyIcon, !preEnoughEnergy);
                    }
                }
                else
                {
                    bEnoughEnergy = false;
                    if (preEnoughEnergy != bEnoughEnergy)
                    {
                        preEnoughEnergy = bEnoughEnergy;
                        UIUtil.SetImageGray(Icons.transform, !preEnoughEnergy);
                        UIUtil.SetImageGray(EnergyIcon, !preEnoughEnergy);
                    }
                }
            }


            // Charges and bullets share one refill timer, which only runs while either is below
            // its maximum.
            if (bulletCd > 0)
            {
                if(curMaxChargeCount < maxChargeCount  || bulletCurrent < bulletMax)
                {
                    currentBulletCD -= WarUI.Instance.room.LTime.deltaTime;
                    if(bulletMax > 0)
                    {
                        // The fill shows the elapsed fraction of the refill, e.g. bulletCd 4 with
                        // 1 second left gives 0.75.
                        BulletImage.fillAmount = (bulletCd - currentBulletCD) / bulletCd;
                    }
                    if (currentBulletCD <= 0)
                    {
                        currentBulletCD = bulletCd;
                        if (this.bulletCount != null)
                        {
                            if (bulletMax > 0 && bulletCurrent < bulletMax)
                            {
                                bulletCurrent++;
                                bulletCount.text = bulletCurrent.ToString();
                                // UIHandler is told of each new bullet together with the current
                                // mode.
                                UIHandler.OnUIHandlerSkillBulleted(uid, skillId, bulletCurrent, openCloseBullet, this);
                            }
                        }
                        if (curMaxChargeCount < maxChargeCount)
                        {
                            curMaxChargeCount++;
                        }
                        if (maxChargeCount > 1)
                        {
                            maxCharge.text = curMaxChargeCount.ToString();
                        }
                        if (bEnoughEnergy)
                        {
                            UIUtil.SetImageGray(Icons.transform, false);

                            if (this.gameObject.activeSelf)
                            {
                                UIUtil.PlayUIEffect(UIEffect);
                            }
                        }
                    }
                }
            }
            // OnClick sets CD.fillAmount to 1, so the fill and label only update once a click has
            // started the cooldown.
            if (!bCanClick&&mCD>0)
            {
                remainCd -= WarUI.Instance.room.LTime.deltaTime;
                if (CD.fillAmount > 0)
                {
                    CD.fillAmount = remainCd / mCD;
                    if (cdRemain != null)
                    {
                        if (!cdRemain.enabled)
                        {
                            cdRemain.enabled = true;
                        }
                        // Rounds to the nearest second: 2.4 shows 2 and 2.6 shows 3.
                        cdRemain.text = ((int)(remainCd + 0.5f)).ToString();
                        
                    }
                }
                if (remainCd <= 0)
                {
                    if(cdRemain != null)
                    {
                        if (cdRemain.enabled)
                        {
                            cdRemain.enabled = false;
                        }
                    }
                   
                    remainCd = mCD;
                    bCanClick = true;
                    CD.fillAmount = 0;
                    if (bEnoughEnergy)
                    {
                        // A maxChargeCount of 0 or 1 means no charge limit is tracked, so the icon
                        // is ungrayed whenever energy suffices; otherwise a charge must remain.
                        if (maxChargeCount == 0 || maxChargeCount == 1 || curMaxChargeCount > 0)
                        {
                            UIUtil.SetImageGray(Icons.transform, false);
                            if (this.gameObject.activeSelf)
                            {
                                UIUtil.PlayUIEffect(UIEffect);
                            }
                        }
                    }
                }
            }

            if(openCloseBullet)
            {
                // Spins the bullet-mode marker clockwise at 50 degrees per second.
                OpenImage.localEulerAngles -= new Vector3(0, 0, WarUI.Instance.room.LTime.deltaTime * 50);
            }
        }

        /// <summary>
        /// Ends the cooldown at once, with the same resets and ungraying as a finished countdown in
        /// Update.
        /// </summary>
        public void OnSkipSkillCD()
        {
            if (cdRemain != null)
            {
                if (cdRemain.enabled)
                {
                    cdRemain.enabled = false;
                }
            }

            remainCd = mCD;
            bCanClick = true;
            CD.fillAmount = 0;
            if (bEnoughEnergy)
            {
                if (maxChargeCount == 0 || maxChargeCount == 1 || curMaxChargeCount > 0)
                {
                    UIUtil.SetImageGray(Icons.transform, false);
                    if (this.gameObject.activeSelf)
                    {
                        UIUtil.PlayUIEffect(UIEffect);
                    }
                }
            }
        }

        public void OnClick()
        {
            if(skillId > 0)
            {
                // The skill cooldown shrinks with the unit's CoolDown stat: mInitCD 10 with
                // CoolDown 25 gives 10 / 125 * 100 = 8 seconds.
                mCD = mInitCD / (100 + WarUI.Instance.room.clientOperationUnit.GetUnitData().prop.CoolDown) * 100;
            }
            bCanClick = false;
            if (mCD > 0)
            {
                remainCd = mCD;
            }
            // With noSkillCD the countdown is emptied, so Update finishes it on the next frame.
            if (WarUI.Instance.noSkillCD)
            {
                remainCd = 0;
            }
            // Once no charge is left the icon stays gray until a refill or the end of the cooldown
            // ungrays it.
            curMaxChargeCount--;
            if (curMaxChargeCount <= 0)
            {
                UIUtil.SetImageGray(Icons.transform, true);
            }
            CD.fillAmount = 1;
            if (this.maxChargeCount > 1)
            {
                this.maxCharge.text = this.curMaxChargeCount.ToString();
            }
            if(bulletMax>0)
            {
                // Each click on a bullet skill flips bullet mode. Turning it on empties the
                // cooldown, so the button is usable again on the next frame.
                openCloseBullet = !openCloseBullet;
                if(openCloseBullet)
                {
                    remainCd = 0;
                }
                OpenImage.gameObject.SetActive(openCloseBullet);
                UIHandler.OnUIHandlerSkillBulleted(uid, skillId, bulletCurrent, openCloseBullet, this);
            }
        }
        /// <summary>
        /// 通知子弹（破击）消耗了一枚子弹
        /// </summary>
        public void UpdateBulletCount()
        {
            // A count of 0 or less triggers OnClick, which flips bullet mode (closing it if it is
            // open), spends a charge and starts the cooldown.
            this.bulletCount.text = this.bulletCurrent.ToString();
            if (this.bulletCurrent <= 0)
            {
                OnClick();
            }
        }
    }
}
