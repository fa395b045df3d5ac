using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Linq;
using DevExpress.Xpf.Grid;

//http://stackoverflow.com/questions/9212384/changing-the-style-of-a-datagridcell-using-datagridcell-selection-events

namespace IXLATRA.Tools
{
	static class DataGridExtensions
	{
		/// <summary>
		/// Sums the first TextBlock of each selected cell, parsed with the invariant culture. Rows
		/// without a container and text that does not parse add nothing, and an empty selection
		/// gives 0. For example, "1,234.5" parses as 1234.5 under NumberStyles.Any.
		/// </summary>
		public static double SelectedCellsSum(this DataGrid dg)
		{
			double total = 0;
			foreach (DataGridCellInfo cellInfo in dg.SelectedCells)
			{
				DataGridCell cell = dg.GetCell(cellInfo);
				if (cell != null)
				{
					// First() throws if the cell holds no TextBlock.
					TextBlock content = (TextBlock)cell.Descendents().OfType<TextBlock>().First();
					if (double.TryParse(content.Text, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out double val))
					{
						total += val;
					}
				}
			}
			return total;
		}

		public static DataGridCell GetCell(this DataGrid dg, DataGridCellInfo cellInfo)
		{
			DataGridCell cell = null;
			// Returns null when the row has no generated container.
			DataGridRow row = (DataGridRow)dg.ItemContainerGenerator.ContainerFromItem(cellInfo.Item);
			if (row != null)
			{
				int columnIndex = dg.Columns.IndexOf(cellInfo.Column);
				if (columnIndex != -1)
					cell = row.Descendents().OfType<DataGridCell>().Skip(columnIndex).First();
			}

			return cell;
		}

		public static DataGridRow GetRow(this DataGrid grid, int index)
		{
			DataGridRow row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
			if (row == null)
			{
				// Forces layout and scrolls so that a virtualized row gets a container. The result
				// can still be null.
				grid.UpdateLayout();
				grid.ScrollIntoView(grid.Items[index]);
				row = (DataGridRow)grid.ItemContainerGenerator.ContainerFromIndex(index);
			}
			return row;
		}
		static void SwapLegs(this ItemsControl dg, int index1, int index2)
		{
			var items = (IList)dg.ItemsSource;
			// Both items are read before anything is removed. Each remove is followed by an insert
			// at the same index, so the count and the other index stay valid. For example, [A,B]
			// with 0 and 1 becomes [B,A].
			var item1 = items[index1];
			var item2 = items[index2];
			items.RemoveAt(index1);
			items.Insert(index1, item2);
			items.RemoveAt(index2);
			items.Insert(index2, item1);
		}
		public static void SwapLegs(this GridControl dg, int index1, int index2)
		{
			var items = (IList)dg.ItemsSource;
			var item1 = items[index1];
			var item2 = items[index2];
			items.RemoveAt(index1);
			items.Insert(index1, item2);
			items.RemoveAt(index2);
			items.Insert(index2, item1);
		}

		static int[] GetSelectedIndexes(this DataGrid dg)
		{
			var items = (IList)dg.ItemsSource;
			// Indexes come back in ascending source order, whatever the order of selection.
			return Enumerable.Range(0, items.Count).Where(i => dg.SelectedItems.Contains(items[i])).ToArray();
		}
		public static void MoveUp(this DataGrid dg)
		{
			// SelectedIndex is the first selected row, so nothing moves when that row is already
			// at the top.
			if (dg.SelectedIndex > 0)
			{
				var selectedIndexes = GetSelectedIndexes(dg);
				dg.SelectedIndex = -1;
				// Ascending order moves each row above its neighbour before the next row is
				// handled. For example, rows 2 and 3 become rows 1 and 2.
				foreach (int selindex in selectedIndexes)
					dg.SwapLegs(selindex, selindex - 1);
				foreach (int selindex in selectedIndexes)
					dg.SelectedItems.Add(dg.Items[selindex - 1]);
			}

		}
		public static void MoveDown(this DataGrid dg)
		{
			if (dg.SelectedIndex < dg.Items.Count - 1)
			{
				// Descending order keeps a lower selected row from swapping with one that has
				// already moved.
				var selectedIndexes = GetSelectedIndexes(dg).Reverse().ToArray();
				dg.SelectedIndex = -1;
				foreach (int selindex in selectedIndexes)
					dg.SwapLegs(selindex, selindex + 1);
				foreach (int selindex in selectedIndexes)
					dg.SelectedItems.Add(dg.Items[selindex + 1]);
			}
		}

		public static void Remove(this DataGrid dg)
		{
			if (dg.SelectedIndex >= 0)
			{
				var items = (IList)dg.ItemsSource;
				// Removing from the highest index down keeps the indexes still to be removed
				// valid.
				var selectedIndexes = GetSelectedIndexes(dg).Reverse().ToArray();
				foreach (int selindex in selectedIndexes)
				{
					items.RemoveAt(selindex);
				}
				// Row headers are renumbered from 1 after removal.
				for (int i = 0; i < dg.Items.Count; ++i)
				{
					var gridRow = dg.GetRow(i);
					gridRow.Header = (i + 1).ToString();
				}
			}
		}
		public static void Remove(this Grid dg)
		{
			if (dg.SelectedItem != null)
			{
				// Only the single SelectedItem is removed from the inner grid's source.
				var items = (IList)dg.grid.ItemsSource;
				var selectedIndex = items.IndexOf(dg.SelectedItem);
				items.RemoveAt(selectedIndex);
			}
		}

	}
}
