/*
 * Serializes a default-constructed SettingConfig to indented JSON and logs it, run from the
 * inspector context menu.
 */
using Games;
using Newtonsoft.Json;
using UnityEngine;



public class TestJson : MonoBehaviour {
    void Start() {
    
    }

    // Update is called once per frame
    void Update() {

    }

    [ContextMenu("TestToJson")]
    public void TestToJson(){
        Games.SettingConfig s = new Games.SettingConfig();
        var data = JsonConvert.SerializeObject(s , Newtonsoft.Json.Formatting.Indented);
        Debug.Log(data);
    }
 
}
