using System;
using System.Collections.Generic;

namespace ZalteTec.Revit.Extentions.Common.Controls;
public class ListViewItemSorterForDefaultIndexes : IComparer<ListViewFieldsOrderListClass>
{
	/// <summary>
	/// Sorting with this comparer puts entries in ascending default index order, which restores the
	/// default field order.
	/// </summary>
	public int Compare(ListViewFieldsOrderListClass index1, ListViewFieldsOrderListClass index2)
	{
		return index1.defaultIndex.CompareTo(index2.defaultIndex);
	}
}
