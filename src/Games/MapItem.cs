using UnityEngine;
using UnityEngine.UI;

namespace Games
{
    public class MapItem
    {
        public GameObject mGo;
        public Transform mTf;
        public Image mIcon;

        public bool bFlash;
        public bool bPath;
        public bool bActive;

        public Text countDownText;
        public GameObject countDownObject;

        /// <summary>
        /// Checks activeSelf first to avoid redundant SetActive calls.
        /// </summary>
        public void HideItem()
        {
            if (mGo.activeSelf) mGo.SetActive(false);
            bActive = false;
        }
        /// <summary>
        /// In hide mode, only a false value hides and clears bActive; otherwise the object just
        /// follows visible.
        /// </summary>
        public void FlashItem(bool visible,bool hide)
        {
            if(hide)
            {
                if(visible == false)
                {
                    HideItem ();
                }
            }
            else
            {
                if (mGo.activeSelf != visible) mGo.SetActive(visible);
            }
        }
    }
}
