using UnityEngine;

public class TestProto2 : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// The context-menu entry lets this run from the Inspector without entering play mode.
    /// </summary>
    [ContextMenu("Test")]
    public void Test()
    {
    }
}
