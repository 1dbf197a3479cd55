namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 深色皮肤
/// </summary>
public class DarkTheme : IThemeResources
{
}
