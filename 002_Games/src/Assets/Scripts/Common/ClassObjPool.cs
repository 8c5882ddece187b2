using System.Collections.Generic;

namespace Assets.Scripts.Common
{
    /// <summary>
    /// 一种类型的对象池: Get 取一个(没有就新建), Release 放回, ReleaseAll 把取出的全部放回
    /// </summary>
    public class ClassObjPool<T> : IObjPoolCtrl where T : PooledClassObject, new()
    {
        private static readonly ClassObjPool<T> instance = new ClassObjPool<T>();
        private readonly Stack<T> free = new Stack<T>();
        private readonly List<T> used = new List<T>();

        public static T Get()
        {
            T obj = instance.free.Count > 0 ? instance.free.Pop() : new T();
            instance.used.Add(obj);
            return obj;
        }

        public void Release(PooledClassObject obj)
        {
            if (used.Remove((T)obj))
            {
                free.Push((T)obj);
            }
        }

        public static void ReleaseAll()
        {
            foreach (T obj in instance.used.ToArray())
            {
                instance.Release(obj);
            }
        }
    }
}
