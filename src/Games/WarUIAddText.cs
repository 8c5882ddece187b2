/*
 * Floating battle text component that stores its object and transform, an optional unit or
 * transform to follow, an offset, a remaining life and the Text it shows.
 */
using UnityEngine;
using UnityEngine.UI;
using Games.Wars;

namespace Games
{
    /// <summary>
    /// 战斗界面上的一条飘字: 跟着单位或对象, 到 life(LTime 的时间)后由 WarUI 隐藏放回池里
    /// </summary>
    public class WarUIAddText : MonoBehaviour
    {
        public GameObject gObject;
        public Transform tForm;
        public bool bActive;
        public UnitData followUnit;
        public Transform followTf;
        public float life;
        public Vector3 offsetPos;
        public Text addText;

        public void OnHide()
        {
            // The flag and the object's active state are changed together so bActive always
            // matches visibility after hiding.
            bActive = false;
            gObject.SetActive(false);
        }
    }
}
