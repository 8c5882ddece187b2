/*
 * Wraps the Text component on the same GameObject, found in Awake, and remembers its colour at
 * that point, so SetToOriginColor goes back to the colour it had at Awake.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 文字组件的包装: 多语言的 uuid, 颜色修改与恢复
/// </summary>
public class PrefabText : MonoBehaviour
{
    public bool canModifyColor = true;
    public bool modifyLanguageBestFit;
    public bool usePrefab;
    public GameObject prefabText;
    public string uuid;
    public bool multiLanguage;

    private Text label;
    private Color originColor;

    void Awake()
    {
        label = GetComponent<Text>();
        originColor = label.color;
    }

    public string text
    {
        get { return label.text; }
        set { label.text = value; }
    }

    /// <summary>canModifyColor 为 false 时不改颜色</summary>
    public void SetTextColor(Color color)
    {
        // With canModifyColor false the call is ignored, but SetToOriginColor still applies.
        if (canModifyColor)
            label.color = color;
    }

    public void SetToOriginColor()
    {
        label.color = originColor;
    }

    public void RemoveComponent()
    {
        // Removes only this wrapper; the Text component stays.
        Destroy(this);
    }
}
