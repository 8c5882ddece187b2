/*
 * Drives a touch control that acts as a movement joystick, a plain attack button or a draggable
 * skill button. Start finds the nearest ancestor CanvasScaler to convert pixels into reference
 * units. OnCheckSkill sets the action type, and for skill slots it caches the tip, cancel and
 * thumb children. Pointer down resets the other skill pointers and starts the long-press timer.
 * Drag moves the thumb within a radius and tests the cancel area. Pointer up sorts the release
 * into cancel, look-at or auto-search, and all of these are reported through UIHandler. noDownStar
 * lets drag and up act only after a down on this same pointer.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections;
using Games;
using Games.PB;
public class UIPointer:MonoBehaviour,IPointerDownHandler,IPointerUpHandler,IDragHandler{//摇杆
    protected RectTransform cachedRectTransform;
    public bool bJoystick;//摇杆按钮
    public RectTransform thumb;//能动点击点
    public bool bOut;//是否可以拖到撒手
    /// <summary>
    /// Defaults to MovePlay, which skips the button and long-press path until OnCheckSkill sets
    /// another type.
    /// </summary>
    private WarUIAttackType btid = WarUIAttackType.MovePlay;
    /// <summary>
    /// Reference width over screen width, e.g. 1280 on a 1920-wide screen gives about 0.667, so a
    /// 300 px drag becomes 200 units.
    /// </summary>
    private float mRate = 1;
    private Vector2 thumbPosition;
    /// <summary>
    /// A negative value marks the radius as not yet computed; Start fills it only in that case.
    /// </summary>
    private float radius = -1;
    private bool bSkillButton ;
    private RectTransform Skillthumb;
    private Vector2 thumbPosition2;
    private UnityEngine.UI.Image SkillTipImage;
    private GameObject SkillTipObject;
    private Vector2 mAnchoredPosition;
    /// <summary>
    /// If the drag point is closer than this many anchored units to the cancel target, the release
    /// counts as a cancel.
    /// </summary>
    private float mCancelCircle = 96;
    private bool mCnacelSkill = false;
    private UITowerPanel mUITowerPanel;
    private  bool bCanClick = true;
    [HideInInspector]
    public bool noDownStar = false;

    /// <summary>
    /// Only Skill1 or Skill2 with _bSkill true become skill buttons, which cache their children by
    /// name and take the radius from the tip image. Every other call only sets btid.
    /// </summary>
    public void OnCheckSkill(WarUIAttackType warUIAttackType,bool _bSkill = false)
    {
        btid = warUIAttackType;
        if(_bSkill)
        {
            if(btid == WarUIAttackType.Skill1 || btid == WarUIAttackType.Skill2)
            {
                bSkillButton = true;
                SkillTipObject = GameLoadResources.FindChildByName(this.transform, "TipObject").gameObject;
                SkillTipImage = GameLoadResources.FindChildByName(this.transform, "Tip").GetComponent<UnityEngine.UI.Image>();
                Skillthumb = GameLoadResources.FindChildByName(this.transform, "Thumb").GetComponent<RectTransform>();
                mAnchoredPosition = SkillTipImage.transform.GetComponent<RectTransform>().anchoredPosition;
                GetRadius();
                SkillTipImage.sprite = WarUI.Instance.SkillTipSprite[0];
            }
        }
    }
    protected virtual void Start()
    {
        bCanClick = true;
        mUITowerPanel = GetComponent<UITowerPanel>();
        cachedRectTransform = transform as RectTransform;
        UnityEngine.UI.CanvasScaler scaler = null;
        Transform t = this.transform;
        // Walks up the parents and stops at the first one with a CanvasScaler, or at the root.
        while(true)
        {
            t = t.parent;
            if(t != null)
            {
                scaler = t.GetComponent<UnityEngine.UI.CanvasScaler>();
            }
            else
			{
                break;
			}
            if(scaler != null)
			{
                break;
			}
        };
        mRate = scaler.referenceResolution.x / Screen.width;
        if(radius < 0)
        {
           GetRadius();
        }
        noDownStar = false;
    }
    bool bLongPress = false;
    public void OnPointerDown(PointerEventData data)
    {
        // Exactly two entries are visited. Each one other than this pointer has noDownStar cleared
        // and its visuals reset, so its later drag or up is ignored.
        for(int i = 0;i<2;i++)
        {
            if(WarUI.Instance.uiPointerForSkill[i]!=this)
            {
                WarUI.Instance.uiPointerForSkill[i].noDownStar = false;
                 WarUI.Instance.uiPointerForSkill[i].OnReplayButton();
            }
        }
        noDownStar = true;
        if (btid != WarUIAttackType.MovePlay)
        {
            StartCoroutine("LongPress");
            if (mUITowerPanel != null)
            {
                // With several charges, a press needs a remaining charge and a CD fill of zero.
                // With one charge, only the fill matters. Without a UITowerPanel, bCanClick keeps
                // its earlier value, true from Start.
                if(mUITowerPanel.maxChargeCount > 1)
                    bCanClick = mUITowerPanel.curMaxChargeCount > 0 && mUITowerPanel.CD.fillAmount <= 0;
                else
				    bCanClick = mUITowerPanel.CD.fillAmount <= 0;
            }
            if (bCanClick)
            {
                if (bSkillButton)
                {
                    // Moving to last sibling draws this button and its tip above its siblings.
                    cachedRectTransform.SetAsLastSibling();
                    SkillTipObject.SetActive(true);
                }
                UIHandler.OnButtonCklicked(btid, ButtonState.ButtonDown);
                UIHandler.OnNextGuideed(btid);
            }
        }
        else
        {
            // MovePlay only reports guide progress; it sends no button event and starts no
            // long-press timer.
            UIHandler.OnNextGuideed(btid);
        }
    }
    bool isHoldPress;
    public void OnDrag(PointerEventData eventData)
    {
        if(!noDownStar)
        {
          OnReplayButton() ;
          return;
        }
        if (btid != WarUIAttackType.MovePlay && bSkillButton)
        {
            // Every drag of a skill button restarts the long-press clock and clears the hold, so a
            // moving drag does not turn into a long press.
            LongPressStart = Time.time;
            isHoldPress = false;
            UIHandler.OnLongClicked(btid, isHoldPress);
        }
        if(!bCanClick) return;
        if(btid != WarUIAttackType.MovePlay && bSkillButton && !WarUI.Instance.mSkillObject[3].activeSelf)
        {
            WarUI.Instance.mSkillObject[3].SetActive(true);
        }
        if (bJoystick || bSkillButton)
        {
            // The offset from the press point is converted to reference units and floored per
            // axis, e.g. (30.4, -10.6) at rate 1 gives (30, -11).
            thumbPosition = (eventData.position - eventData.pressPosition) * mRate;
            thumbPosition.x = Mathf.FloorToInt(thumbPosition.x);
            thumbPosition.y = Mathf.FloorToInt(thumbPosition.y);
            // Keeps the unclamped offset for the cancel and distance checks.
            thumbPosition2 = thumbPosition;
            // Unless bOut is set, the offset is clamped to the radius, e.g. radius 80 with (120,
            // 160), length 200, gives (48, 64).
            if(!bOut && thumbPosition.magnitude > radius)
            {
                thumbPosition = thumbPosition.normalized * radius;
            }
        }
        if (thumb != null)
        {
            thumb.anchoredPosition = thumbPosition;
            UIHandler.OnJoyPosed(btid, thumbPosition.normalized);
        }
        if (Skillthumb != null)
        {
            Skillthumb.anchoredPosition = thumbPosition;
            float cancelDistance = Vector2.Distance(thumbPosition2 + cachedRectTransform.anchoredPosition, WarUI.Instance.SkillCancelRT.anchoredPosition);
            bool inCancelArea = cancelDistance < mCancelCircle;
            // The tip sprite is swapped only when the drag crosses the cancel boundary.
            if (mCnacelSkill != inCancelArea)
            {
                SkillTipImage.sprite = WarUI.Instance.SkillTipSprite[inCancelArea ? 1 : 0];
            }
            mCnacelSkill = inCancelArea;
            // The last argument works out to the unclamped drag length over 160, e.g. 80 units
            // gives 0.5.
            UIHandler.OnJoyPosed(btid, thumbPosition.normalized, true, Vector2.Distance(thumbPosition2 + cachedRectTransform.anchoredPosition, cachedRectTransform.anchoredPosition) / 160);
        }
    }
    float mStartPressTime;
    public void OnPointerUp(PointerEventData data)
    {
        if(!noDownStar)
        {
          OnReplayButton() ;
          return;
        }
        // Cleared first so the thumbs below are returned to zero.
        thumbPosition = Vector2.zero;
        if (btid != WarUIAttackType.MovePlay)
        {
            StopCoroutine("LongPress");
            ButtonState bs = ButtonState.ButtonUp;
            if(Skillthumb != null)
            {
                // The cancel area wins. Otherwise a release within 0.5 s of the press is LookAt if
                // dragged over 25 units and AutoSearch if not, while a longer press is always
                // LookAt, e.g. 0.3 s with a 10-unit drag gives AutoSearch.
                if(mCnacelSkill)
                {
                    bs = ButtonState.Cancel;
                }
                else
                {
                    float dragDistance = Vector2.Distance(Vector2.zero, thumbPosition2);
                    if (Time.time - mStartPressTime <= 0.5f)
                    {
                        if (dragDistance > 25)
                        {
                            bs = ButtonState.LookAt;
                        }
                        else
                        {
                            bs = ButtonState.AutoSearch;
                        }
                    }
                    else
                    {
                        bs = ButtonState.LookAt;
                    }
                }
            }
            if(bCanClick)
            {
                Vector2 dragOffset = (data.position - data.pressPosition) * mRate;
                dragOffset.x = Mathf.FloorToInt(dragOffset.x);
                dragOffset.y = Mathf.FloorToInt(dragOffset.y);
                // Drag length in reference units over 130, so the last argument is true past 130
                // units, e.g. 195 gives 1.5.
                float mDis = Vector2.Distance(dragOffset + cachedRectTransform.anchoredPosition, cachedRectTransform.anchoredPosition) / 130f;
                UIHandler.OnButtonCklicked(btid, bs,isHoldPress,mDis > 1);
            }

            isHoldPress = false;
            UIHandler.OnLongClicked(btid, isHoldPress);
        }
        if (Skillthumb != null)
        {
            SkillTipObject.SetActive(false);
			if (WarUI.Instance.mSkillObject[3].activeSelf)
			{
				WarUI.Instance.mSkillObject[3].SetActive(false);
			}
            Skillthumb.anchoredPosition = thumbPosition;
            SkillTipImage.sprite = WarUI.Instance.SkillTipSprite[0];
        }
        if (thumb != null)
        {
            thumb.anchoredPosition = Vector2.zero;
            if(bCanClick)
                UIHandler.OnJoyPosed(btid, thumbPosition.normalized, false);
        }
        thumbPosition2 = Vector2.zero;
        mCnacelSkill = false;
    }
    /// <summary>
    /// Resets the thumbs, tip, cancel flag and hold state without sending button events. It is used
    /// on other pointers when one is pressed, and on drag or up without a prior down here.
    /// </summary>
    private  void OnReplayButton()
    {
        thumbPosition = Vector2.zero;
        StopCoroutine("LongPress");
        isHoldPress = false;
        if (Skillthumb != null)
        {
			SkillTipObject.SetActive(false);
			if (WarUI.Instance.mSkillObject[3].activeSelf)
			{
				WarUI.Instance.mSkillObject[3].SetActive(false);
			}
            Skillthumb.anchoredPosition = thumbPosition;
            SkillTipImage.sprite = WarUI.Instance.SkillTipSprite[0];
        }
        if (thumb != null)
        {
            thumb.anchoredPosition = Vector2.zero;
        }
        thumbPosition2 = Vector2.zero;
        mCnacelSkill = false;
    }
    private float LongPressStart;
    /// <summary>
    /// Checks once per second, so the first hold report comes at about 2 s. Each later tick reports
    /// it again, and a drag pushes the clock back.
    /// </summary>
    IEnumerator LongPress()
    {
        bLongPress = false;
        isHoldPress = false;
        LongPressStart = Time.time;
        mStartPressTime = Time.time;
        while (true)
        {
            yield return new WaitForSeconds(1f);
            if (Time.time - LongPressStart > 1.5f)
            {
                bLongPress = true;
                isHoldPress = true;
                UIHandler.OnLongClicked(btid, isHoldPress);
            }
        }
    }
    /// <summary>
    /// Half the width of this joystick rect, or of the skill tip image. With neither flag set,
    /// radius is left unchanged.
    /// </summary>
    private void GetRadius()
    {
        if(bJoystick)
        {
            radius = cachedRectTransform.sizeDelta.x * 0.5f;
        }
        else if(bSkillButton)
        {
            radius = (SkillTipImage.transform as RectTransform).sizeDelta.x * 0.5f;
        }
    }
}
