using UnityEngine;


public class TestLoger : MonoBehaviour {
   
    void Start () {

        Loger.Log("Hello");
        // Exercises both the plain and the formatted logging paths once at startup.
        Loger.LogFormat("Hello{0}",11);
    }

    // Update is called once per frame
    void Update () {
    }
}
