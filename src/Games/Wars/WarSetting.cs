/*
 * Per-battle options; the room creates one with default values.
 */
namespace Games.Wars
{
    /// <summary>战斗的设置</summary>
    public class WarSetting
    {
        /// <summary>退出时把失败发给服务器</summary>
        public bool SendToServer;
        public UnitSoliderAIType soliderBehaviourType;
    }
}
