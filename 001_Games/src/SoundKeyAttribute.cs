using System;

/// <summary>
/// 标记一个字段的值是声音的 key(SoundKeys 里的一个), 编辑器据此让它从 key 里选
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class SoundKeyAttribute : Attribute
{
}
