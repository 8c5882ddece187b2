/*
 * Surrender options for a battle, read from the room it belongs to.
 */
namespace Games.Wars
{
    /// <summary>投降</summary>
    public class WarSurrender : AbstractRoomObject
    {
        /// <summary>单机战斗可以直接退出(先暂停问玩家)</summary>
        public bool EnableExit
        {
            get { return !room.isNetModel; }
        }

        /// <summary>投票投降; 同意则战斗失败</summary>
        public void SendBattlot(bool agree)
        {
            // A declined vote changes nothing; agreeing ends the game as a loss through GameOver,
            // which ignores the call once the game is over.
            if (agree)
            {
                room.GameOver(false);
            }
        }
    }
}
