namespace MessageProtocol
{
    /// <summary>房间里的一个玩家</summary>
    public class RoomPlayerInfo
    {
    }
}
