namespace ZalteTec.HelpWindow.ToolTipModlessWindow
{
    /// <summary>
    /// An entry of the modeless help window.
    /// </summary>
    public class HelpItem
    {
    }
}
