namespace Assets.Scripts.Common
{
    /// <summary>
    /// 由 ClassObjPool 复用的对象
    /// </summary>
    public class PooledClassObject
    {
    }
}
