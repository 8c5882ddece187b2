/*
 * Small Vector3 helpers. Vector3 is a struct, so Set and SetY change copies and return them, and
 * ToV2 maps x and z onto a Vector2.
 */
using UnityEngine;

public static class VectorUtil
{
    /// <summary>把 source 的值拷贝进 target 并返回</summary>
    public static Vector3 Set(Vector3 target, Vector3 source)
    {
        target.x = source.x;
        target.y = source.y;
        target.z = source.z;
        return target;
    }

    public static Vector3 SetY(this Vector3 v, float y)
    {
        v.y = y;
        return v;
    }

    public static Vector2 ToV2(Vector3 v)
    {
        return new Vector2(v.x, v.z);
    }
}
