/*
 * Scales a UI element and calls clickCallBack on press, repeating the call every delay seconds
 * while the pointer stays down, then plays a short bounce back to the starting scale on release.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;

public class ButtonPressed : MonoBehaviour, IPointerDownHandler, IPointerUpHandler,IPointerExitHandler
{
    /// <summary>
    /// Set by pointer down and cleared by up or exit; Update repeats clicks only while this is
    /// true.
    /// </summary>
    private bool isDown;
    public float delay = 0.2f;
    private float lastIsDownTime;
    public System.Action clickCallBack;
    public Vector3 down = Vector3.one * 1.1f;
    public Vector3 up = Vector3.one * 0.95f;
    private Vector3 mScale;
    public float durationDown = 0.2f;
    public float durationUp0 = 0.1f;
    public float durationUp1 = 0.03f;
    private RectTransform tweenTarget;

    void Start()
    {
        tweenTarget = transform as RectTransform;
        // The scale captured here is where every press tween restarts and every release bounce
        // ends.
        mScale = tweenTarget.localScale;
    }

    void Update()
    {
        // With delay 0.2 and a press at t=1.0, the next call fires on the first frame after t=1.2,
        // and the timer then restarts from that frame.
        if (isDown
            && Time.time - lastIsDownTime > delay)
        {
            OnClick();
            lastIsDownTime = Time.time;
        }
    }

    public void OnPointerDown(PointerEventData eventData)
    {
        isDown = true;
        lastIsDownTime = Time.time;
        OnClick();
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        isDown = false;
        // Running scale tweens are finished first so the release bounce starts from a settled
        // scale.
        tweenTarget.DOComplete();
        tweenTarget.DOScale(up, durationUp0).OnComplete(() => {
            tweenTarget.DOScale(mScale, durationUp1);
        });
    }

    public void OnPointerExit(PointerEventData eventData){
        isDown = false;
        // A Slider must sit on this same object; its value eases to 1 over 0.1 s.
        base.GetComponent<Slider>().DOValue(1,0.1f).OnComplete(()=>{
          Debug.Log("");
        })
        .OnUpdate(()=>{
          Debug.Log("");
        });
    }

    private void OnClick()
    {
        // Without a callback the scale is not animated either, so both the press and the held
        // repeats show no feedback.
        if(clickCallBack != null)
        {
            tweenTarget.localScale = mScale;
            tweenTarget.DOScale(down, durationDown);
            clickCallBack();
        }
    }
}
