/*
 * Base class for objects owned by a battle room, which exposes that room through a settable
 * property.
 */
namespace Games.Wars
{
    /// <summary>
    /// 属于一个战斗房间的对象
    /// </summary>
    public class AbstractRoomObject
    {
        public WarRoom room
        {
            get;
            set;
        }
    }
}
