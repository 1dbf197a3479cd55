namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 公共资源
/// </summary>
public class CommonTheme : IThemeResources
{
}
