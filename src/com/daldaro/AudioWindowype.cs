namespace com.daldaro
{
    /// <summary>
    /// 窗口打开关闭的音效类型, 对应 SoundKeys 的 UI_Window{类型}Open / UI_Window{类型}Close
    /// </summary>
    public enum AudioWindowype
    {
        None,
        Horizontal,
        Vertical,
        Scale,
        Merge,
        Loader,
    }
}
