/*
 * Carries one unsigned index for a trap and has no behaviour of its own.
 */
namespace Games.Wars
{
    public class TrapInfo
    {
        public uint Index;
    }
}
