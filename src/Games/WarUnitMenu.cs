/*
 * Lazily created singleton for a battle unit menu. GetInst builds the instance on first use, and
 * IsShow and Hide act on the menu object only when one exists. Destroy removes that object and
 * clears the instance, so the next GetInst returns a fresh menu.
 */
using UnityEngine;

namespace Games
{
    /// <summary>
    /// 战斗中点中单位时弹出的菜单(单例); menu 是它显示时的对象
    /// </summary>
    public class WarUnitMenu
    {
        private static WarUnitMenu inst;
        private GameObject menu;

        public static WarUnitMenu GetInst()
        {
            if (inst == null)
            {
                inst = new WarUnitMenu();
            }
            return inst;
        }

        public bool IsShow()
        {
            // Returns false while no menu object is set, so callers need no null check.
            return menu != null && menu.activeSelf;
        }

        public void Hide()
        {
            if (menu != null)
            {
                menu.SetActive(false);
            }
        }

        public void Destroy()
        {
            if (menu != null)
            {
                Object.Destroy(menu);
            }
            // The instance is cleared even when no menu object existed.
            inst = null;
        }

        public void Update()
        {
        }

        public void Refresh()
        {
        }
    }
}
