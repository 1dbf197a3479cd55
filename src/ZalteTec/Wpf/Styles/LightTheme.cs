namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 浅色皮肤
/// </summary>
public class LightTheme : IThemeResources
{
}
