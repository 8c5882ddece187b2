using Assets.Scripts.Common;

namespace Games.Wars
{
    /// <summary>池里的一个军团数据</summary>
    public class LegionData : PooledClassObject
    {
    }
}
