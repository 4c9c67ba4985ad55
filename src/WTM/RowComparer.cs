/*
 * Orders DataGridView rows by the integer held in the Tag of their Tid cell, scaled by the sort
 * direction.
 */
using System;
using System.Windows.Forms;
using System.Collections;

namespace WTM
{
    public class RowComparer : IComparer
	{
		/// <summary>
		/// Static, so every comparer shares it; SortOrder.None keeps the last value set.
		/// </summary>
		private static int sortOrderModifier = 1;

		public RowComparer(SortOrder sortOrder)
		{
			if (sortOrder == SortOrder.Descending)
			{
				sortOrderModifier = -1;
			}
			else if (sortOrder == SortOrder.Ascending)
			{
				sortOrderModifier = 1;
			}
		}

		public int Compare(Object x, Object y)
		{
			DataGridViewRow DataGridViewRow1 = (DataGridViewRow)x;
			DataGridViewRow DataGridViewRow2 = (DataGridViewRow)y;
			int CompareResult = 0;
			int value1, value2;

			// If either tag fails to parse, the two rows compare equal.
			if (int.TryParse(DataGridViewRow1.Cells["Tid"].Tag.ToString(), out value1) && int.TryParse(DataGridViewRow2.Cells["Tid"].Tag.ToString(), out value2))
			{
				if (value1 > value2)
				{
					CompareResult = 1;
				}
				else if (value1 < value2)
				{
					CompareResult = -1;
				}
			}

			return CompareResult * sortOrderModifier;
		}
	}
}
