/*
 * Forwards string lookups and control text setting to Ac.Mui.Localization, passing this assembly
 * so that lookups are tied to it.
 */
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ZalteTec.SmartBrowser.Mui;

public static class SmartBrowserMui
{
    /// <summary>
    /// NoInlining keeps GetExecutingAssembly resolving to this assembly rather than the caller's.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        return Ac.Mui.Localization.GetString(System.Reflection.Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }
    public static void SetControlsText(Control container)
    {
        Ac.Mui.Localization.SetControlsText(container);
    }
}

public class SmartBrowserMuiHack
{
}
