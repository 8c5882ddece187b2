namespace com.daldaro
{
    /// <summary>
    /// 窗口动画状态
    /// </summary>
    public enum WindowState
    {
        None,
        Opening,
        Hideing,
    }
}
