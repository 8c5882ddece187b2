namespace Games
{
    /// <summary>
    /// 当前生效的设置, 由 SettingConfig.Set 填入
    /// </summary>
    public static class Setting
    {
        public static AppSettingConfig app;
        public static VersionSettingConfig version;
        public static UrlSettingConfig url;
    }
}
