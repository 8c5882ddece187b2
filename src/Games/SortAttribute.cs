/*
 * Stores only the given order; it has no effect until code reads it from a class through
 * reflection.
 */
using System;

namespace Games
{
    /// <summary>
    /// 配置表的加载顺序, 小的先加载; 没有的排在最后
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class SortAttribute : Attribute
    {
        public int order;

        public SortAttribute(int order)
        {
            this.order = order;
        }
    }
}
