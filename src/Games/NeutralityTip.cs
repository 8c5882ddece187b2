/*
 * Holds the UI pieces of one tower's hire tip and updates them from unitData each time
 * OnRefrushState is called. Door towers drive a countdown image and text; other towers switch the
 * tip among ready, gray and hidden using the caller's canEmploy flag. countDown and preState
 * persist between calls, so the countdown fill and the change detection only work when the same
 * instance is refreshed repeatedly for the same unit.
 */
using UnityEngine;
using Games;
using Games.Wars;
using UnityEngine.UI;

namespace Games
{
    /// <summary>
    /// 收买界面点击数据
    /// </summary>
    public class NeutralityTip
    {
        /// <summary>
        /// Any negative value means no hire start has been captured yet; it starts at -1 so the
        /// first hiring refresh captures employCD.
        /// </summary>
        public float countDown = -1;
        public int TowerId;
        public bool bActive;
        public UnitBuildType buildType;
        public GameObject TipObject;

        public Transform TipTf;
        public Text TipText;
        public GameObject TipOk;
        public GameObject TipGray;
        public Button TipButton;

        public GameObject TipTimeImageObject;
        public GameObject TipTimeTextObject;

        public Image TipTimeImage;
        public Text TipTimeText;


        public Games.Wars.UnitData unitData;
        /// <summary>
        /// Set to 1, 2 or 3 only for non-door towers; 0 is never assigned by OnRefrushState.
        /// </summary>
        private uint state = 0;
        private uint preState = 0;
        /// <summary>
        /// Doors show a hire countdown; other towers show state 1 hireable, 2 not hireable, 3
        /// hidden while hiring.
        /// </summary>
        public void OnRefrushState(bool canEmploy)
        {
            if(buildType == UnitBuildType.Tower_Door)
            {
                if(unitData.IsEmploying)
                {
                    // Captures the starting employCD once so the fill falls from 1 toward 0, e.g.
                    // 6 of 10 gives 0.6.
                    if(countDown < 0)
					{
                        countDown = unitData.employCD;
					}
                    // Skips the division when employCD was 0 at capture, leaving the fill at its
                    // previous amount.
                    if(countDown > 0)
                    {
                        TipTimeImage.fillAmount = unitData.employCD / countDown;
                    }

                    // The cast truncates toward zero, e.g. 4.7 seconds shows 4.
                    TipTimeText.text = ((int)unitData.employCD).ToString();

                    if (!TipTimeImageObject.activeSelf) TipTimeImageObject.SetActive(true);
                    if (!TipTimeTextObject.activeSelf) TipTimeTextObject.SetActive(true);
                }
                else
                {
                    if (TipTimeImageObject.activeSelf) TipTimeImageObject.SetActive(false);
                    if (TipTimeTextObject.activeSelf) TipTimeTextObject.SetActive(false);
                    // Resets so the next hire captures a new starting value.
                    countDown = -1;
                }
            }
            else
            {
                if (unitData.IsEmploying)
                {
                    state = 3;
                }
                else if (canEmploy)
                {
                    state = 1;
                }
                else
                {
                    state = 2;
                }
                // Objects are toggled only on a state change; preState starts at 0 so the first
                // call always applies.
                if (preState != state)
                {
                    preState = state;
                    switch (state)
                    {
                        case 1:
                            if (!TipObject.activeSelf) TipObject.SetActive(true);
                            TipOk.SetActive(true);
                            TipGray.SetActive(false);
                            break;
                        case 2:
                            if (!TipObject.activeSelf) TipObject.SetActive(true);
                            TipOk.SetActive(false);
                            TipGray.SetActive(true);
                            break;
                        case 3:
                            // Only the whole tip is hidden; TipOk and TipGray keep their last
                            // state until the next change to 1 or 2 sets them again.
                            TipObject.SetActive(false);
                            break;
                    }
                }
            }

            
        }
    }
}
