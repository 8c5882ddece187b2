/*
 * Depth-first: each child is compared, then its whole subtree is searched, before the next
 * sibling, so a deeper match under an earlier sibling wins over a later direct child; parent
 * itself is never compared.
 */
using UnityEngine;

/// <summary>
/// 加载资源的工具
/// </summary>
public static class GameLoadResources
{
    /// <summary>parent 下(任意层)名字是 name 的第一个子对象, 没有时为 null</summary>
    public static Transform FindChildByName(Transform parent, string name)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name)
            {
                return child;
            }
            Transform found = FindChildByName(child, name);
            if (found != null)
            {
                return found;
            }
        }
        return null;
    }
}
