/*
 * Pairs a list view item with its current index, default index and a check flag.
 */
namespace ZalteTec.Revit.Extentions.Common.Controls;
public class ListViewFieldsOrderListClass(System.Windows.Forms.ListViewItem clone, int currentIndex, int defaultIndex, bool check)
{
	public System.Windows.Forms.ListViewItem clone = clone;

	public int currentIndex = currentIndex;

	public int defaultIndex = defaultIndex;

	public bool check = check;
}
