/*
 * Chọn nguyên phụ liệu vào định mức của sản phẩm MA_SP (frmSXDinhMuc, F9). The list holds the
 * enterprise's materials that are not yet in that product's norms; the ticked ones are written
 * to SXXK_DDINHMUC with zero norm and waste, and the form closes with Yes so the caller reloads.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using VELBEVIK.Qk;

namespace VELBEVIK
{
	public partial class frmSXChonNPL2DM : nForm
	{
		/// <summary>
		/// Holds the query result for the grid; each filter box replaces this Filter outright, so
		/// filtering by code clears a name filter and vice versa.
		/// </summary>
		private BindingSource myBind1 = new BindingSource();

		public string MA_SP;
		public frmSXChonNPL2DM() { InitializeComponent(); }

		private void frmSXChonNPL2DM_Load(object sender, EventArgs e)
		{
			try
			{
				OleDbConnection conn = clsConn.getConnOLE();
				// OleDb binds ? placeholders by position, not by name, so the five parameters
				// below must stay in this order; the subquery drops every material already in this
				// product's norms.
				OleDbCommand cmd = new OleDbCommand("SELECT MA_NPL,TEN_NPL,MA_HS,MA_DVT FROM SXXK_SNPL WHERE MA_DV=? AND MA_HQ=? " +
						" AND MA_NPL NOT IN (SELECT MA_NPL FROM SXXK_DDINHMUC WHERE MA_DV=? AND MA_HQ=? AND MA_SP=?) ORDER BY MA_NPL", conn);
				cmd.Parameters.AddWithValue("@MA_DV", Settings.fMADV);
				cmd.Parameters.AddWithValue("@MA_HQ", Settings.fMAHQ);
				cmd.Parameters.AddWithValue("@MA_DV2", Settings.fMADV);
				cmd.Parameters.AddWithValue("@MA_HQ2", Settings.fMAHQ);
				cmd.Parameters.AddWithValue("@MA_SP", MA_SP ?? "");
				DataSet ds = new DataSet();
				new OleDbDataAdapter(cmd).Fill(ds);
				conn.Close();
				myBind1.DataSource = ds.Tables[0];
				grdRIENG.AutoGenerateColumns = false;
				grdRIENG.DataSource = myBind1;
				nLabelTitle1.Text = "CHỌN NGUYÊN PHỤ LIỆU VÀO ĐỊNH MỨC [" + MA_SP + "]";
			}
			catch (Exception ex) { clsAll.ShowGlobalError(this.Name, ex); }
		}

		private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				// Double-click ticks the current row and runs the save, so rows ticked earlier are
				// written along with it.
				grdRIENG.CurrentRow.Cells["xCheck"].Value = true;
				btnGHI.PerformClick();
			}
		}

		private void txtHSLOC_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Prefix match on the code: typing "V1" keeps codes starting with V1, and empty
				// text gives LIKE '%', which shows every row; a filter that fails to parse is
				// ignored.
				myBind1.Filter = " MA_NPL LIKE " + "'" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
			}
			catch { }
		}

		private void txtTENLOC_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Substring match anywhere in the material name.
				myBind1.Filter = " TEN_NPL LIKE " + "'%" + clsAll.EscapeLikeValue(txtTENLOC.Text) + "%'";
			}
			catch { }
		}

		/// <summary>
		/// Closing with No tells the caller nothing was added.
		/// </summary>
		private void btnTHOAT_Click(object sender, EventArgs e) { DialogResult = DialogResult.No; }

		private void grdRIENG_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// The grid is read-only, so the tick column is flipped here on click instead of
			// through cell editing.
			if (e.RowIndex >= 0 && e.ColumnIndex == grdRIENG.Columns["xCheck"].Index)
			{
				grdRIENG.CurrentRow.Cells["xCheck"].Value = (!Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value));
			}
		}

		private void btnGHI_Click(object sender, EventArgs e)
		{
			bool daCoNPLDuocChon = false;
			OleDbConnection conn = clsConn.getConnOLE();
			// All inserts share one transaction, so one failed insert rolls back every ticked
			// material.
			OleDbTransaction trans = conn.BeginTransaction();
			try
			{
				for (int i = 0; i < grdRIENG.RowCount; i++)
				{
					if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value))
					{
						daCoNPLDuocChon = true;
						clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES(?,?,?,?,0,0)", conn, trans,
							clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV),
							clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
							clsDalOLE.CreateParameter("@MA_SP", OleDbType.VarWChar, MA_SP),
							clsDalOLE.CreateParameter("@MA_NPL", OleDbType.VarWChar, grdRIENG.Rows[i].Cells["MA_NPL"].Value.ToString()));
					}
				}
				trans.Commit();
			}
			catch (Exception ex)
			{
				trans.Rollback();
				conn.Close();
				clsAll.ShowGlobalError(this.Name, ex);
				return;
			}
			conn.Close();

			// Yes is returned only if at least one row was ticked; otherwise the empty transaction
			// has already committed and only a warning is shown.
			if (daCoNPLDuocChon) { DialogResult = DialogResult.Yes; } else { MessageBoxHelper.Show("Bạn phải click chọn nguyên phụ liệu trước khi bấm nút này!", eAlertType.CanhBao); }
		}
	}
}
