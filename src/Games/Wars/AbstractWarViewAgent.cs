/*
 * An abstract room object base that declares no members of its own.
 */
namespace Games.Wars
{
    public abstract class AbstractWarViewAgent : AbstractRoomObject
    {
    }
}
