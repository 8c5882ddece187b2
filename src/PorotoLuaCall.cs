/// <summary>
/// 给 Lua 调用的协议发送
/// </summary>
public class PorotoLuaCall
{
    /// <summary>
    /// Builds the add-item message from the map and bag ids and hands it to Game.proto for sending.
    /// </summary>
    public static void C_AddItem_12009(uint mapId, uint bagId)
    {
        Games.PB.C_AddItem_12009 msg = new Games.PB.C_AddItem_12009();
        msg.map_id = mapId;
        msg.bag_id = bagId;
        Game.proto.SendProtoMsg(msg);
    }
}
