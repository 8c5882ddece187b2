using System;

/// <summary>
/// 标记一个字段的值是音效的 key(SoundKeys 里的名字)
/// </summary>
[AttributeUsage(AttributeTargets.Field)]
public class SoundKeyAttribute : Attribute
{
}
