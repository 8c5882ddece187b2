/*
 * An empty room object type that adds no members to AbstractRoomObject.
 */
namespace Games.Wars
{
    public class AbstractWarScene : AbstractRoomObject
    {
    }
}
