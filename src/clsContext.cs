/*
 * On a right mouse press over an nDataGridView, returns the grid row under the pointer and, in
 * some cases, makes that row the current position of the grid's BindingSource.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
	public class clsContext
	{
		public static int GetMouseDown(nDataGridView Ctr, MouseEventArgs e, bool MultiSelect)
		{
			// Work is done only when the grid has rows and either SuDungConText or
			// ContextMenuStrip is set; otherwise, and for any button other than right, 0 is
			// returned.
			if (Ctr.RowCount > 0 && (Ctr.RowCount > 0 && Ctr.SuDungConText != null || Ctr.ContextMenuStrip != null))
			{
				if (e.Button == MouseButtons.Right)
				{
					if (MultiSelect)
					{
						int soDongChon = 0;
						for (int i = 0; i <= Ctr.Rows.Count - 1; i++)
						{
							if (Ctr.Rows[i].Selected)
							{
								soDongChon++;
							}
						}
						DataGridView.HitTestInfo hitTestInfo = Ctr.HitTest(e.X, e.Y);
						// The position moves only when at most one row is selected, and DataSource
						// must then be a BindingSource or the cast throws.
						if (soDongChon <= 1)
						{
							if (hitTestInfo.Type == DataGridViewHitTestType.Cell && hitTestInfo.RowIndex >= 0)
							{
								BindingSource bindingSource = new BindingSource();
								bindingSource = (BindingSource)Ctr.DataSource;
								bindingSource.Position = hitTestInfo.RowIndex;
								return hitTestInfo.RowIndex;
							}
						}
						else
						{
							if (hitTestInfo.Type == DataGridViewHitTestType.Cell && hitTestInfo.RowIndex >= 0)
							{
								return hitTestInfo.RowIndex;
							}
						}
						return 0;
					}
					DataGridView.HitTestInfo hitTestInfo2 = Ctr.HitTest(e.X, e.Y);
					if (hitTestInfo2.Type == DataGridViewHitTestType.Cell && hitTestInfo2.RowIndex >= 0)
					{
						BindingSource bindingSource2 = new BindingSource();
						bindingSource2 = (BindingSource)Ctr.DataSource;
						bindingSource2.Position = hitTestInfo2.RowIndex;
						return hitTestInfo2.RowIndex;
					}
					return 0;
				}
			}
			return 0;
		}
	}
}
