namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 皮肤资源
/// </summary>
public interface IThemeResources
{
}
