/*
 * Marks a ConfigReader class with its table path and layout; ConfigManager.Load loads only readers
 * that carry it, and ConfigReader.Load uses hasHead and hasNote to decide how many leading rows to
 * skip.
 */
using System;

namespace Games
{
    /// <summary>
    /// 配置表的路径(Resources 下)和格式
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigCsvAttribute : Attribute
    {
        public string path;
        /// <summary>第一行是英文字段名</summary>
        public bool hasHead;
        /// <summary>字段名下面还有一行说明, 不是数据</summary>
        public bool hasNote;

        public ConfigCsvAttribute(string path, bool hasHead, bool hasNote = false)
        {
            this.path = path;
            this.hasHead = hasHead;
            this.hasNote = hasNote;
        }
    }
}
