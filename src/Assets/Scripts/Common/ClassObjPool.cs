/*
 * Keeps released objects in a static list, one per closed type T, so every pool instance of the
 * same T shares it; Release appends without checking for duplicates, and ReleaseAll empties the
 * list.
 */
using System.Collections.Generic;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// 一种类型的对象池: Release 放回池里, ReleaseAll 放掉池里的全部对象
    /// </summary>
    public class ClassObjPool<T> : IObjPoolCtrl where T : PooledClassObject
    {
        private static readonly List<T> pool = new List<T>();

        public void Release(PooledClassObject obj)
        {
            // A second Release of the same object adds it twice; an object that is not a T makes
            // the cast throw InvalidCastException.
            pool.Add((T)obj);
        }

        public static void ReleaseAll()
        {
            pool.Clear();
        }
    }
}
