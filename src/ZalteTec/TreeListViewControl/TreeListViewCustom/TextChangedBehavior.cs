namespace ZalteTec.TreeListViewControl.TreeListViewCustom
{
    /// <summary>
    /// A tree list view's reaction to a changed text.
    /// </summary>
    public class TextChangedBehavior
    {
    }
}
