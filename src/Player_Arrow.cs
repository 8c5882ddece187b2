/*
 * Positions and configures a ground skill indicator that stays on a target's position each frame.
 * OnSetShow chooses which one of three shapes (arrow, range circle, sector) is visible, or none of
 * them. It also scales the ring and range shape, copies the target's rotation once, and activates
 * the indicator; OnSetHide resets the range offset and deactivates it.
 */
using Games.Wars;
using UnityEngine;

public class Player_Arrow : MonoBehaviour
{
    private GameObject _Go;
    public Transform _Tf;
    [HideInInspector]
    public Transform _Target;
    private Transform _GoTf;

    //0圆射箭
    public GameObject ObjArrow;
    public Transform Guangquan;
    //1范围技能
    public GameObject ObjRange;
    public Transform _Range;
    //2扇形技能
    public GameObject ObjSector;

    private void Awake()
    {
        _Go = gameObject;
        _GoTf = _Go.transform;
    }


    /// <summary>
    /// Only position is followed every frame; rotation is copied from the target only when
    /// OnSetShow runs.
    /// </summary>
    void Update()
    {
        if (_Go == null)
        {
            // Awake does not run on an object that starts inactive, so Update and the public
            // methods run it themselves when the cached references are still empty.
            Awake();
        }
        _GoTf.position = _Target.position;
    }

    /// <summary>
    /// _Select 0 shows the arrow, 1 the range circle, 2 the sector, and 3 none of them. Any other
    /// value leaves the shape visibility unchanged but still applies the ring scale, the rotation
    /// and activation.
    /// </summary>
    public void OnSetShow( int _Select=0,float radius=0.3f,float range=1)
    {
        if (_Go == null)
        {
            Awake();
        }
        // Radius scales only x and y of the ring, leaving z at 1; the default 0.3 gives (0.3, 0.3,
        // 1).
        Guangquan.localScale = new Vector3(radius, radius, 1);
        switch (_Select)
        {
            case 0:
                if (!ObjArrow.activeSelf)
                {
                    ObjArrow.SetActive(true);
                }
                if (ObjRange.activeSelf)
                {
                    ObjRange.SetActive(false);
                }
                if (ObjSector.activeSelf)
                {
                    ObjSector.SetActive(false);
                }
                break;
            case 1:
                if (ObjArrow.activeSelf)
                {
                    ObjArrow.SetActive(false);
                }
                if (!ObjRange.activeSelf)
                {
                    ObjRange.SetActive(true);
                }
                // Range scale is applied only in mode 1, after the range object is shown.
                ObjRange.transform.localScale = new Vector3(range, range, 1);
                if (ObjSector.activeSelf)
                {
                    ObjSector.SetActive(false);
                }
                break;
            case 2:
                if (ObjArrow.activeSelf)
                {
                    ObjArrow.SetActive(false);
                }
                if (ObjRange.activeSelf)
                {
                    ObjRange.SetActive(false);
                }
                if (!ObjSector.activeSelf)
                {
                    ObjSector.SetActive(true);
                }
                break;
            case 3:
                if (ObjArrow.activeSelf)
                {
                    ObjArrow.SetActive(false);
                }
                if (ObjRange.activeSelf)
                {
                    ObjRange.SetActive(false);
                }
                if (ObjSector.activeSelf)
                {
                    ObjSector.SetActive(false);
                }
                break;
        } 
        // Rotation goes on _Tf while position goes on this object's own transform.
        _Tf.rotation = _Target.rotation;
        _Go.SetActive(true);
    }

    public void OnSetHide(Quaternion _Quaternion)
    {
        if (_Go == null)
        {
            Awake();
        }
        _Range.localPosition = Vector3.zero;
        _Go.SetActive(false);
    }
}
