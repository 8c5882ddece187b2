/*
 * Wraps Newtonsoft.Json. ToJson and FromJsonType share one settings object with
 * TypeNameHandling.Auto; FromJson uses the default settings, so it does not use $type names.
 */
using Newtonsoft.Json;

/// <summary>
/// Json 工具: 多态字段写入 $type, FromJsonType 按它还原具体类型
/// </summary>
public static class HJsonUtility
{
    private static readonly JsonSerializerSettings typeSettings = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

    public static string ToJson(object obj, bool prettyPrint)
    {
        return JsonConvert.SerializeObject(obj, prettyPrint ? Formatting.Indented : Formatting.None, typeSettings);
    }

    public static T FromJson<T>(string json)
    {
        return JsonConvert.DeserializeObject<T>(json);
    }

    public static T FromJsonType<T>(string json)
    {
        return JsonConvert.DeserializeObject<T>(json, typeSettings);
    }
}
