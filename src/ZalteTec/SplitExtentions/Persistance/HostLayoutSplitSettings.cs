namespace ZalteTec.SplitExtentions.Persistance
{
    /// <summary>
    /// The saved settings for splitting a host's layout.
    /// </summary>
    public class HostLayoutSplitSettings
    {
    }
}
