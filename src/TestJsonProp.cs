/*
 * Round-trips a Prop through HJsonUtility from the context menu: one action writes prop into the
 * json field, the other parses that text into prop2.
 */
using Games;
using Newtonsoft.Json;
using UnityEngine;



public class TestJsonProp : MonoBehaviour {


    public string json;

    [SerializeField]
    public Prop prop = new Prop()
        ;
    public Prop prop2 = new Prop();
    void Start() {
    
    }

    // Update is called once per frame
    void Update() {

    }

    [ContextMenu("TestToJson")]
    public void TestToJson(){
        json = HJsonUtility.ToJson(prop, true);
    }

    [ContextMenu("TestFromJson")]
    public void TestFromJson(){
        prop2 = HJsonUtility.FromJson<Prop>(json);
    }
 
}
