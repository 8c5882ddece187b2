/*
 * Calls Test once at start; Test and Test2 also run from the context menu.
 */
using UnityEngine;


public class TestProto : MonoBehaviour
{
    void Start()
    {
        Test();
    }

    void Update()
    {

    }

    [ContextMenu("Test")]
    public void Test()
    {

    }

    [ContextMenu("Test2")]
    public void Test2()
    {
    }
}
