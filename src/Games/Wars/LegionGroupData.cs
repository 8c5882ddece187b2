using Assets.Scripts.Common;

namespace Games.Wars
{
    /// <summary>池里的一组军团数据</summary>
    public class LegionGroupData : PooledClassObject
    {
    }
}
