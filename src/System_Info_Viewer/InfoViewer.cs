/*
 * Provides a ListView in details mode with full-row single selection that, when SelectedItemKeep
 * is on, re-selects the selected item by its text whenever the selection changes. It also grows or
 * shrinks its item and group lists to a requested count.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace System_Info_Viewer
{
	internal class InfoViewer : ListView
	{
		[Browsable(true), DefaultValue(true),
		Description("Even if the position of the selected item is changed based on the Name of the Item, it is automatically selected again.")]
		public bool SelectedItemKeep { get; set; } = true;


		public InfoViewer()
		{
			DoubleBuffered = true;

			View = View.Details;
			FullRowSelect = true;
			MultiSelect = false;
		}

		/// <summary>
		/// Looks up the first selected item again by its text; the true argument makes a failed
		/// lookup clear the selection instead of throwing.
		/// </summary>
		protected void SelectedKeep()
		{
			if (SelectedItems.Count == 0) { return; }

			var item = SelectedItems[0];

			SelectWithSearchItemName(item.Text, true);
		}

		public void SelectWithSearchItemName(string itemName, bool itemNotFoundHideSelect = false)
		{
			// The text must match whole, not as a prefix, so "Disk" never selects "Disk 2".
			var item = Items.Count == 0 ? null : FindItemWithText(itemName, true, 0, false);

			int newindex = 0;
			if (item == null)
			{
				// When the caller passes false, a name that is not found is treated as an error
				// and reported by the exception.
				if (!itemNotFoundHideSelect) { throw new IndexOutOfRangeException(); }
				else { newindex = -1; }
			}
			else { newindex = item.Index; }

			if (newindex == -1)
			{
				for (int i = 0; i < Items.Count; i++) { Items[i].Selected = false; }
				return;
			}

			Items[newindex].Selected = true;
		}

		/// <summary>
		/// Grows the list by appending blank items, each with subItemCount extra blank subitems,
		/// and shrinks it by removing items from the end. For example, with 3 items,
		/// ChangeItemCount(5, 2) adds items 3 and 4, each with 2 blank subitems. Items that are
		/// kept are not cleared.
		/// </summary>
		public void ChangeItemCount(int count, int subItemCount = 0)
		{
			int visItemCount = Items.Count;

			if (count > visItemCount)
			{
				for (int i = visItemCount; i < count; i++)
				{
					Items.Add(string.Empty);

					for (int m = 0; m < subItemCount; m++) { Items[i].SubItems.Add(string.Empty); }
				}
			}
			else if (count < visItemCount) { for (int i = visItemCount; i > count; i--) { Items.RemoveAt(i - 1); } }
		}

		/// <summary>
		/// Works like ChangeItemCount: new groups have an empty header and are appended, and
		/// surplus groups are removed from the end.
		/// </summary>
		public void ChangeGroupCount(int count)
		{
			int existingValue = Groups.Count;

			if (count > existingValue) { for (int i = existingValue; i < count; i++) { Groups.Add(new ListViewGroup("")); } }
			else if (count < existingValue) { for (int i = existingValue; i > count; i--) { Groups.RemoveAt(i - 1); } }
		}

		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			// The selection is re-applied before the base class raises SelectedIndexChanged, so
			// handlers see the adjusted selection.
			if (SelectedItemKeep) { SelectedKeep(); }

			base.OnSelectedIndexChanged(e);
		}
	}
}
