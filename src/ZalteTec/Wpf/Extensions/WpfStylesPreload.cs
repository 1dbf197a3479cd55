namespace ZalteTec.Wpf.Extensions
{
    /// <summary>
    /// Made once so that this library is loaded before the first view needs it.
    /// </summary>
    public class WpfStylesPreload
    {
    }
}
