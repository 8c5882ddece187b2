using UnityEngine;

/// <summary>
/// Every lifecycle method is empty, so this component does nothing when attached.
/// </summary>
public class testRect : MonoBehaviour
{
    void Awake()
    {


    }

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
