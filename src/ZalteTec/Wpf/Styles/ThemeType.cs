namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 主题类型
/// </summary>
public enum ThemeType
{
    Light,
    Dark
}
