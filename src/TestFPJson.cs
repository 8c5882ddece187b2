/*
 * Round-trips a config object that holds a fixed-point FP field and polymorphic units through
 * Json.NET, using a custom converter for FP. TestJsonWrite builds the object graph and logs it. It
 * then serializes with type names and the converter. Finally it deserializes that text with fresh
 * settings and logs the rebuilt copy for comparison.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using TrueSync;
using UnityEngine;

public class TestFPJson : MonoBehaviour
{
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

   public class FPCreationConverter : CustomCreationConverter<FP>
   {
       public override FP Create(System.Type objectType)
       {
           return new FP();
       }

       public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer){
            if (value is FP){
                // FP is written as its float value turned into a string, so the JSON holds a
                // quoted number and precision is limited to float.
                writer.WriteValue(((FP)value).AsFloat().ToString());
            }
       }

       public override object ReadJson(JsonReader reader, System.Type objectType, object existingValue, JsonSerializer serializer)
       {
           if(reader.TokenType == JsonToken.Null)
           {
               return null;
           }

           // The value read back is usually that string; Convert.ToSingle parses it and the float
           // is cast to FP, giving FP→float→string→float→FP for the round trip.
           return (FP)System.Convert.ToSingle(reader.Value);

       }

       public override  bool CanConvert(System.Type objectType)
           {
               // Only the exact FP type matches, so other fields use the default serialization.
               if(objectType == typeof(FP))
               {
                   return true;
               }
               return false;
           }

       //应用插件禁止默认的json序列化方法
       public override bool CanWrite {
           get {
               return true;
           }
       }

        //应用插件禁止默认的json序列方法
       public override bool CanRead {
           get {
               return true;
           }
       }
   } 

    /// <summary>
    /// OptOut serializes every public member unless it is marked to be ignored.
    /// </summary>
    [Newtonsoft.Json.JsonObject(MemberSerialization.OptOut)]
    public class MyConfig{
        /// <summary>
        /// With DefaultValueHandling.Ignore on write, an id of 100 is left out, and the field
        /// initializer restores 100 on read.
        /// </summary>
        [DefaultValue(100)]
        public int id = 100;
        public string name;
        [Newtonsoft.Json.JsonProperty(TypeNameHandling = TypeNameHandling.All)]
        public FP rate;

        [Newtonsoft.Json.JsonProperty]
        public float time{
            set;get;
        }

        /// <summary>
        /// The declared type is MyUnit, but a MyHero is stored; the written type name lets the
        /// reader rebuild a MyHero rather than the base class.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(TypeNameHandling = TypeNameHandling.All)]
        public MyUnit unit;


        public List<MyUnit> unitList = new List<MyUnit>();

       public override string ToString(){
            return string.Format("MyConfig id={0}, name={1}, rate={2}, time={3} unit={4}, unitList={5}",
                id , name, rate, time, unit, StringUtils.ToStr(unitList, ",\n", "{", "}"));
        }
    }

    public class MyUnit{
        public int id;

        public override string ToString(){
            return string.Format("MyUnit id={0}", id);
        }
    }

    public class MySolider : MyUnit{
        public int soliderType;

        public override string ToString(){
            return string.Format("MySolider id={0} soliderType={1}", id, soliderType);
        }
    }

    public class MyHero : MyUnit{
        public int heroType;

        public override string ToString(){
            return string.Format("MyHero id={0} heroType={1}", id, heroType);
        }
    }

    [ContextMenu("TestJson Write")]
    public void TestJsonWrite(){

        MySolider solider = new MySolider();
        solider.id = 1;
        solider.soliderType = 2;

        MyHero hero = new MyHero();
        hero.id = 2;
        hero.heroType = 3;


        MyConfig config = new MyConfig();
        config.id = 10;
        config.name = "ZF";
        config.rate = (FP)0.2598f;
        config.time = 43315.31f;
        config.unit = hero;

        config.unitList.Add(solider);
        config.unitList.Add(hero);

        Debug.LogFormat("config={0}" , config);

        //序列
        JsonSerializerSettings settings = new JsonSerializerSettings();
        // With DefaultValueHandling.Ignore, id is written here because it is 10, not the default
        // 100.
        settings.DefaultValueHandling = DefaultValueHandling.Ignore;
        settings.NullValueHandling = NullValueHandling.Ignore;
        // All writes a $type entry for every object and collection, including the root and each
        // unitList element.
        settings.TypeNameHandling = TypeNameHandling.All;
        settings.Converters.Add(new FPCreationConverter());
        var data = JsonConvert.SerializeObject(config, Newtonsoft.Json.Formatting.Indented, settings);
        Debug.Log(data);


        //反序列化
        settings = new JsonSerializerSettings();
        // Auto still honors the $type entries found in the text, so the soldier and hero come back
        // as their subclasses.
        settings.TypeNameHandling = TypeNameHandling.Auto;
        settings.Converters.Add(new FPCreationConverter());
        MyConfig config2 = JsonConvert.DeserializeObject<MyConfig>(data , settings);
        Debug.LogFormat("config2={0}" , config2);


    }
}
