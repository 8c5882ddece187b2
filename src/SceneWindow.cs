/// <summary>
/// 场景里预览模型的窗口, 决定显示哪个背景和站台
/// </summary>
public enum SceneWindow
{
    Other,
    MainWindow,
    FirstHeroSelectWindow,
    HeroWindow,
}
