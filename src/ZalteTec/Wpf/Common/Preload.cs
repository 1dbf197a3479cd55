namespace ZalteTec.Wpf.Common
{
    /// <summary>
    /// Made once so that this library is loaded before the first view needs it.
    /// </summary>
    public class Preload
    {
    }
}
