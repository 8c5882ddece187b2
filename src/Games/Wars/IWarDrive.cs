/*
 * Contract for an object that drives a battle room, with access to the room and teardown.
 */
namespace Games.Wars
{
    /// <summary>驱动战斗房间的更新</summary>
    public interface IWarDrive
    {
        WarRoom room { get; set; }
        void SetRoom(WarRoom room);
        void DestoryDirve();
    }
}
