/*
 * Holds a shared common theme plus one theme per ThemeType, all built when an instance is
 * constructed, so Light and Dark lookups work without further setup.
 */
using System.Collections.Generic;

namespace ZalteTec.Wpf.Styles;

/// <summary>
/// 当前可用的所有皮肤
/// </summary>
internal class AvailableThemeResources
{
    #region 所有皮肤

    /// <summary>
    /// 公共资源
    /// </summary>
    public IThemeResources CommonResources { get; set; }

    /// <summary>
    /// 按主题类型区分的皮肤资源
    /// </summary>
    public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new();

    #endregion

    public AvailableThemeResources()
    {
        #region 初始化

        // 公共资源
        CommonResources = new CommonTheme();

        // Dictionary.Add throws on a repeated key, so each ThemeType may be registered only once.
        ThemesResources.Add(ThemeType.Light, new LightTheme());
        ThemesResources.Add(ThemeType.Dark, new DarkTheme());

        #endregion
    }
}
