/*
 * Places, rotates and scales one tip object, then activates it; OnHide deactivates it. bActive
 * mirrors the object's state after either call.
 */
using UnityEngine;

namespace Games
{
    public class TowerTipModel
    {
        public GameObject Gobject;
        public bool bActive;
        public int TowerId;
        public void OnShow(Vector3 pos,Vector3 rotation,float size = 1)
        {
            Gobject.transform.position = pos;
            Gobject.transform.eulerAngles = rotation;
            // Size scales only x and z while y stays 1, e.g. a size of 2 gives (2, 1, 2).
            Gobject.transform.localScale = new Vector3(size,1,size);
            Gobject.SetActive(true);
            bActive = true;   
        }
        public void OnHide()
        {
            Gobject.SetActive(false);
            bActive = false;
        }
    }
}
