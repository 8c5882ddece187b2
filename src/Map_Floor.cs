/*
 * On Awake, renames its own object to Map_Floor and destroys its first child, if it has one.
 */
using UnityEngine;
public class Map_Floor : MonoBehaviour {
    public Vector2 MinMapZoom;
    public float MinMapRotationZ = 1;
    void Awake()
    {
        gameObject.name = "Map_Floor";
        Transform firstChild = transform.childCount > 0 ? transform.GetChild(0) : null;
        if (firstChild != null) {
            Destroy(firstChild.gameObject);
        }
    }
}
