/*
 * Lets the user pick raw materials from a list and copies the checked ones into the item grid of a
 * parent form. On load, the grid is filled with MA_NPL, TEN_NPL, MA_HS and MA_DVT rows for the
 * configured unit and customs office whose TRANG_THAI is above zero. The two text boxes filter
 * that list, and clicks toggle the xCheck cell. btnGHI appends each checked row to a parent's
 * table, choosing the parent by xTYPE, so the caller must set the matching parent field before
 * writing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using VELBEVIK.Qk;

namespace VELBEVIK
{
	public partial class frmSXChonNPL2TK : nForm
	{	
		private BindingSource myBind1 = new BindingSource();
		private BindingSource myBind2 = new BindingSource();
		
		internal frmSXTKNK myParentN;
		internal frmSXTKXK myParentX;
		
		/// <summary>
		/// "N" writes into myParentN; any other value writes into myParentX.
		/// </summary>
		internal string xTYPE = "N";
		public frmSXChonNPL2TK() { InitializeComponent(); }
		
		private void frmSXChonNPL2TK_Load(object sender, EventArgs e)
		{
			try
			{
				// Doubling single quotes keeps the setting values inside their SQL literals; a
				// null setting becomes an empty string through the concatenation.
				myBind1 = clsDalOLE.GetBindView("SELECT MA_NPL,TEN_NPL,MA_HS,MA_DVT FROM V1_SXXK_SNPL WHERE " +
						 " MA_DV='" + ("" + Settings.fMADV).Replace("'", "''") + "' AND MA_HQ='" + ("" + Settings.fMAHQ).Replace("'", "''") + "' AND TRANG_THAI>0 " +
						 " ORDER BY MA_NPL");
				grdRIENG.DataSource = myBind1; 
			}catch (Exception ex) { clsAll.ShowGlobalError(this.Name,ex); }
		}
		
		private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e) 
		{ 
			if (e.RowIndex >= 0)
			{
				// Rows that were already checked are written along with this one.
				grdRIENG.CurrentRow.Cells["xCheck"].Value = true;
				btnGHI.PerformClick();
			}
		}
		
		private void txtHSLOC_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// This condition holds for any text, so every edit reapplies the filter. Empty
				// text gives LIKE '%', which shows the whole list again.
				if (string.IsNullOrEmpty(txtHSLOC.Text)==true || txtHSLOC.Text.Length >= 1)
				{
					// This filter replaces the name filter, so only the box edited last applies.
					// Typing "ab" gives MA_NPL LIKE 'ab%'.
					myBind1.Filter = " MA_NPL LIKE " + "'" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
				}
			}
			catch{}
		}
		
		private void txtTENLOC_TextChanged(object sender, EventArgs e)
		{
			try
			{
				if (string.IsNullOrEmpty(txtTENLOC.Text)==true || txtTENLOC.Text.Length >= 1)
				{
					myBind1.Filter = " TEN_NPL LIKE " + "'%" + clsAll.EscapeLikeValue(txtTENLOC.Text) + "%'";
				}
			}
			catch{}
		}
		
		private void btnTHOAT_Click(object sender, EventArgs e) { DialogResult = DialogResult.Yes; }

		private void grdRIENG_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0 && e.ColumnIndex == grdRIENG.Columns["xCheck"].Index)
			{
				// Convert.ToBoolean turns an empty (null) cell into false, so the first click
				// checks the row.
				grdRIENG.CurrentRow.Cells["xCheck"].Value = (!Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value));
			}
		}

		private void btnGHI_Click(object sender, EventArgs e)
        {
            bool daCoHangDuocChon = false;
            // The row count is taken from the grid, so only rows left visible by the current
            // filter are scanned.
            int i = 0; int j = grdRIENG.RowCount - 1;
            try
            {
				if (xTYPE == "N")
				{
					// The parent grid must be bound to a BindingSource over a DataTable. If not,
					// the cast throws and the catch shows the error. Rows added before an
					// exception stay in the table.
					BindingSource b = (BindingSource) myParentN.grdListData.DataSource;
					for (i = 0; i <= j; i++) 
					{ 
						if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value)) 
						{	
							// Dòng mới thêm thẳng vào bảng: AddNew của BindingSource làm lưới của Mono hiện một dòng ma, không có CurrentRow
							DataRow r = ((DataTable)b.DataSource).NewRow(); daCoHangDuocChon = true;
							// Unchecking the row stops a second press from adding it twice.
							grdRIENG.Rows[i].Cells["xCheck"].Value = false;
							
							string xMA_NPL = grdRIENG.Rows[i].Cells["MA_NPL"].Value.ToString();
							string xTEN_NPL = grdRIENG.Rows[i].Cells["TEN_NPL"].Value.ToString();
							string xMA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
							string xMA_DVT = grdRIENG.Rows[i].Cells["MA_DVT"].Value.ToString();
							
							((DataTable)b.DataSource).Rows.Add(r);
							// MoveLast puts the parent's current position on the new row. The
							// fields are filled after the row is already in the table.
							b.MoveLast(); 
							r["HANG_ID"] = "0";
							r["MA_HANG"] = xMA_NPL;
							r["TEN_HANG"] = xTEN_NPL;
							r["MA_HS"] = xMA_HS;
							r["MA_DVT"] = xMA_DVT;
						} 
					}
				} 
				else 
				{
					BindingSource b = (BindingSource) myParentX.grdListData.DataSource;
					for (i = 0; i <= j; i++) 
					{ 
						if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value)) 
						{	
							// Dòng mới thêm thẳng vào bảng: AddNew của BindingSource làm lưới của Mono hiện một dòng ma, không có CurrentRow
							DataRow r = ((DataTable)b.DataSource).NewRow(); daCoHangDuocChon = true;
							grdRIENG.Rows[i].Cells["xCheck"].Value = false;
							
							string xMA_NPL = grdRIENG.Rows[i].Cells["MA_NPL"].Value.ToString();
							string xTEN_NPL = grdRIENG.Rows[i].Cells["TEN_NPL"].Value.ToString();
							string xMA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
							string xMA_DVT = grdRIENG.Rows[i].Cells["MA_DVT"].Value.ToString();
							
							((DataTable)b.DataSource).Rows.Add(r);
							b.MoveLast(); 
							r["HANG_ID"] = "0";
							r["MA_HANG"] = xMA_NPL;
							r["TEN_HANG"] = xTEN_NPL;
							r["MA_HS"] = xMA_HS;
							r["MA_DVT"] = xMA_DVT;
						} 
					}
				}
            } 
            catch (Exception ex) { clsAll.ShowGlobalError(this.Name,ex); }

			if (daCoHangDuocChon) { clsAll.ShowFlashMess("Đã Ghi Xong"); }else { MessageBoxHelper.Show("Bạn phải click chọn hàng trước khi bấm nút này!", eAlertType.CanhBao); }
        }
	}
}
