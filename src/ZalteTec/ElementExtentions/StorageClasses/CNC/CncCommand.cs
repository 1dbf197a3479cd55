namespace ZalteTec.ElementExtentions.StorageClasses.CNC
{
    /// <summary>
    /// A machining instruction.
    /// </summary>
    public enum CncCommand
    {
    }
}
