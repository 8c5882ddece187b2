using UnityEngine;

/// <summary>
/// Start and Update are empty, so this component only stores a key.
/// </summary>
public class TestSound :MonoBehaviour {

    [SoundKey]
    public string soundKey;

    // Use this for initialization
    void Start () {
    }
    
    // Update is called once per frame
    void Update () {
    }
}
