/// <summary>
/// 用 UguiForModel 预览模型的窗口; 每个窗口的预览相机放在各自的高度 ((int)window + 1) * 50
/// </summary>
public enum TextureRenderWindow
{
    Other,
    FirstHeroSelectWindow,
    MainWindow,
    HeroWindow,
    SkillUpgradeWindow,
    PrisonWindow,
    PlayerDetailWindow,
    WeaponWindow,
    WeaponUpgradeWindow,
    WeaponFragmentWindow,
    AwakeWindow,
}
