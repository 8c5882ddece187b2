/*
 * Constant asset paths for the battle screen, with prefabs under PrefabUI/War and sprites under
 * ImageSprites/War. WAR_UIBloodHp is only a folder prefix, so a caller must concatenate a prefab
 * name onto it before it can be loaded.
 */
namespace Games
{
    /// <summary>
    /// 战斗界面用的资源路径
    /// </summary>
    public static class WarRes
    {
        public const string WAR_MINIMAPFLASH = "PrefabUI/War/MiniMapFlash";
        public const string WAR_MINIMAPICON = "PrefabUI/War/MiniMapIcon";
        public const string WAR_SKILLCANCELBG = "ImageSprites/War/SkillCancelBg";
        public const string WAR_SKILLCANPUTBG = "ImageSprites/War/SkillCanPutBg";
        public const string WAR_UIBloodDame = "PrefabUI/War/BloodDame";
        /// <summary>血条, 后面接血条的种类</summary>
        public const string WAR_UIBloodHp = "PrefabUI/War/";
        public const string WAR_UIDieEffect = "PrefabUI/War/DieEffect";
        public const string WAR_UIAddText = "PrefabUI/War/AddText";
        public const string WAR_UIMask = "PrefabUI/War/Mask";
    }
}
