/*
 * Deletes the content of the contract appendix selected in the grid, choosing a branch by the
 * MA_LPK value in the grid's current row. Each branch first checks that content exists for the
 * current ouPKHD.HD_ID and ouPKHD.PK_ID. Kinds that adjust stored values also refuse the delete
 * while a later PK_ID of the same kind touches the same items. After a yes/no confirmation, the
 * branch undoes the appendix's effect on the master tables, either by restoring saved
 * before-values or by removing rows the appendix added, and then deletes the content rows, inside
 * one OleDb transaction when more than one table is written. After a successful commit it reloads
 * through LoadPKHD, and for most kinds it raises a Qk.Settings.GlobalEdit flag for the master list
 * that changed.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

namespace VELBEVIK
{
    public partial class frmGCPhuLuc : nForm
    {
        #region Private methods.

        /// <summary>
        /// Works only from the shared ouPKHD fields HD_ID and PK_ID, which must already describe
        /// the appendix selected in grdListData. PK_ID is compared with &gt; in SQL, so "later
        /// appendix" means a numerically larger PK_ID on the same HD_ID.
        /// </summary>
        private void XoaNoiDung()
        {
            // HD_ID and PK_ID are spliced unquoted into every WHERE clause below, so an empty
            // PK_ID returns before any query is built.
            if (string.IsNullOrEmpty(ouPKHD.PK_ID))
                return;

            try
            {
                // The kind is read from the grid's current row, not from ouPKHD, so both must
                // refer to the same appendix. A missing current row or a null cell value throws
                // here and is handled by the outer catch.
                string MaLPK = grdListData.CurrentRow.Cells["MA_LPK"].Value.ToString(); ;
                switch (MaLPK)
                {
                    #region H06

                    // Undoes a contract date change: NGAY_GH in GC_DHDGC is set back to the
                    // NGAY_TRUOCGH saved on this appendix's content row, and then that content row
                    // is removed.
                    case "H06":
                        #region Delete

                        // Format$ turns the saved date into day/month/year text, which is the form
                        // later handed to clsAll.DateVN2SQL. No row means this appendix has no H06
                        // content, so nothing happens.
                        DataSet ds1 = clsDalOLE.GetDataSet("SELECT Format$(NGAY_TRUOCGH,'dd/MM/yyyy') AS NGAY_TRUOCGH FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H06'");
                        if (ds1.Tables[0].Rows.Count == 0)
                            return;

                        // Any H06 content on the same contract with a larger PK_ID blocks the
                        // delete, because the warning requires later extensions to be removed
                        // first. DESC puts the largest PK_ID first, and that is the one the
                        // message names.
                        DataSet ds1A = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='H06' ORDER BY PK_ID DESC");
                        if (ds1A.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đây không phải là phụ lục gần nhất gia hạn hợp đồng. Chỉ có thể xoá tuần tự từ phụ lục phát sinh sau đến phụ lục phát sinh trước vì nội dung phụ lục sau kế thừa kết quả của phụ lục trước. Phụ lục gần nhất có nội dung gia hạn hợp đồng là phụ lục có số theo dõi '" + ds1A.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        // Any answer other than Yes leaves before a connection is opened, so
                        // nothing is written.
                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        // BeginTransaction needs an open connection, so clsConn.getConnOLE must
                        // return one that is already open.
                        OleDbConnection conn1 = clsConn.getConnOLE();
                        OleDbTransaction trans1 = conn1.BeginTransaction();
                        try
                        {
                            // The date restore and the content delete share one transaction. A
                            // failure in either leaves both GC_DHDGC and the content table
                            // unchanged.
                            clsDalOLE.AffectData("UPDATE GC_DHDGC SET NGAY_GH=" + clsAll.DateVN2SQL(ds1.Tables[0].Rows[0]["NGAY_TRUOCGH"].ToString()) + " WHERE HD_ID=" + ouPKHD.HD_ID, conn1, trans1);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H06'", conn1, trans1);
                            trans1.Commit();
                            // The reload runs only after Commit, so the form shows what the
                            // database now holds.
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                        }
                        catch (Exception ex)
                        {
                            // The error is handled here and does not reach the outer catch, so the
                            // user sees the generic error display rather than the conflict or
                            // duplicate classification.
                            trans1.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        // Reached both after a commit and after a rollback, because the catch
                        // above does not rethrow.
                        conn1.Close();

                        #endregion
                        break;

                    #endregion

                    #region H10

                    // H10 writes nothing outside the content table, so a single delete with no
                    // transaction is enough. The existence check returns early when CheckExist
                    // reports no matching row.
                    case "H10":
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H10'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        // Runs without a connection or transaction argument because it is the only
                        // write in this branch. A failure here goes straight to the outer catch.
                        clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H10'");
                        LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                        break;

                    #endregion

                    #region H11

                    // Same flow as H10, applied to the H11 content row: no master-table change, no
                    // transaction and no flag.
                    case "H11":

                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H11'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H11'");
                        LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                        break;

                    #endregion

                    #region N01

                    // Removes the GC_SNPL rows that this appendix added, which are identified by
                    // PK_IDBS equal to this PK_ID and MA_LPKBS 'N01', and then removes the content
                    // row.
                    case "N01":

                        #region Delete số định mức

                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N01'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        // Both deletes use this connection and transaction, so the added rows and
                        // the content row disappear together or not at all.
                        OleDbConnection conn = clsConn.getConnOLE();
                        OleDbTransaction trans = conn.BeginTransaction();
                        try
                        {
                            // Matches on PK_IDBS and MA_LPKBS, not on the code list, so rows
                            // entered by other appendices or directly on the contract stay in
                            // place.
                            clsDalOLE.AffectData("DELETE * FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='N01'", conn, trans);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N01'", conn, trans);
                            trans.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            // Set only after a successful commit, so a rollback leaves
                            // GlobalEditNL untouched.
                            Qk.Settings.GlobalEditNL = true;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn.Close();
                        #endregion

                        break;

                    #endregion

                    #region N05

                    // Undoes a quantity adjustment. Each GC_SNPL row named by MA_NPL gets SL_DK
                    // back from the SL_TRUOCDC saved in GC_DPHULUC_NOIDUNG_NLDC for this appendix.
                    case "N05":
                        #region Delete

                        // Existence is judged from the detail table, not from GC_DPHULUC_NOIDUNG.
                        // No N05 detail rows for this appendix means nothing to undo.
                        DataSet ds5 = clsDalOLE.GetDataSet("SELECT MA_NPL,SL_TRUOCDC FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05'");
                        if (ds5.Tables[0].Rows.Count == 0)
                            return;

                        // The IN subquery restricts the check to later N05 rows for any MA_NPL
                        // this appendix also adjusted. Example: this PK_ID adjusts A and B, and a
                        // later PK_ID adjusts B and C. The later one is returned and the delete is
                        // refused, because restoring here would replace B's current SL_DK with the
                        // value from before this appendix. A later appendix adjusting only C would
                        // not block.
                        DataSet ds5A = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05') ORDER BY PK_ID DESC");
                        if (ds5A.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã NPL của phụ lục này. Phụ lục gần nhất có nội dung điều chỉnh tổng nhu cầu NPL trùng mã với phụ lục này là phụ lục có số theo dõi '" + ds5A.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        // The confirmation comes after both checks, so the user is asked only when
                        // the delete can go ahead.
                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn5 = clsConn.getConnOLE();
                        OleDbTransaction trans5 = conn5.BeginTransaction();
                        try
                        {
                            // For each saved material, the master value is restored and then that
                            // material's detail row is removed. Quotes inside values are doubled
                            // so they stay inside the SQL literals.
                            for (int i = 0; i < ds5.Tables[0].Rows.Count; i++)
                            {
                                // SL_TRUOCDC is written back as a quoted text literal, exactly as
                                // its ToString() produced it.
                                clsDalOLE.AffectData("UPDATE GC_SNPL SET SL_DK='" + ds5.Tables[0].Rows[i]["SL_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + ds5.Tables[0].Rows[i]["MA_NPL"].ToString().Replace("'", "''") + "'", conn5, trans5);
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL='" + ds5.Tables[0].Rows[i]["MA_NPL"].ToString().Replace("'", "''") + "'", conn5, trans5);
                            }
                            // The header row goes only after every detail row, all under the same
                            // transaction.
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05'", conn5, trans5);
                            trans5.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditNL = true;
                        }
                        catch (Exception ex)
                        {
                            trans5.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        // Closed whether the transaction committed or rolled back.
                        conn5.Close();

                        #endregion
                        break;

                    #endregion

                    #region N06

                    // Undoes a unit change. Each GC_SNPL row named by MA_NPL gets MA_DVT back from
                    // MADVT_TRUOCDC.
                    case "N06":
                        #region Delete

                        DataSet ds6 = clsDalOLE.GetDataSet("SELECT MA_NPL,MADVT_TRUOCDC FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06'");
                        if (ds6.Tables[0].Rows.Count == 0)
                            return;

                        // Only later rows with MA_LPK 'N06' count here. A later N05 quantity
                        // change on the same MA_NPL does not block a unit rollback.
                        DataSet ds6A = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06') ORDER BY PK_ID DESC");
                        if (ds6A.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã NPL của phụ lục này. Phụ lục gần nhất có nội dung thay đổi đơn vị tính NPL trùng mã với phụ lục này là phụ lục có số theo dõi '" + ds6A.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn6 = clsConn.getConnOLE();
                        OleDbTransaction trans6 = conn6.BeginTransaction();
                        try
                        {
                            for (int i = 0; i < ds6.Tables[0].Rows.Count; i++)
                            {
                                // MA_DVT is overwritten for the whole contract's row with that
                                // MA_NPL, whatever unit it currently holds.
                                clsDalOLE.AffectData("UPDATE GC_SNPL SET MA_DVT='" + ds6.Tables[0].Rows[i]["MADVT_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + ds6.Tables[0].Rows[i]["MA_NPL"].ToString().Replace("'", "''") + "'", conn6, trans6);
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL='" + ds6.Tables[0].Rows[i]["MA_NPL"].ToString().Replace("'", "''") + "'", conn6, trans6);
                            }
                            // Removes the header after the per-material restores so that all steps
                            // commit together.
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06'", conn6, trans6);
                            trans6.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditNL = true;
                        }
                        catch (Exception ex)
                        {
                            trans6.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn6.Close();

                        #endregion
                        break;

                    #endregion

                    #region S06

                    // Product counterpart of N06. GC_SSP.MA_DVT is restored per MA_SP from
                    // MADVT_TRUOCDC in GC_DPHULUC_NOIDUNG_SPDC.
                    case "S06":
                        #region Delete

                        DataSet dss6 = clsDalOLE.GetDataSet("SELECT MA_SP,MADVT_TRUOCDC FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06'");
                        if (dss6.Tables[0].Rows.Count == 0)
                            return;

                        // Blocks when a later S06 appendix changed the unit of any MA_SP listed in
                        // this one, and names the largest such PK_ID.
                        DataSet dss6A = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06') ORDER BY PK_ID DESC");
                        if (dss6A.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã SP của phụ lục này. Phụ lục gần nhất có nội dung thay đổi đơn vị tính SP trùng mã với phụ lục này là phụ lục có số theo dõi '" + dss6A.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conns6 = clsConn.getConnOLE();
                        OleDbTransaction transs6 = conns6.BeginTransaction();
                        try
                        {
                            for (int i = 0; i < dss6.Tables[0].Rows.Count; i++)
                            {
                                // Each product's unit is restored before its detail row is
                                // deleted, so the saved value is read from the already loaded
                                // DataSet and not from the table being emptied.
                                clsDalOLE.AffectData("UPDATE GC_SSP SET MA_DVT='" + dss6.Tables[0].Rows[i]["MADVT_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + dss6.Tables[0].Rows[i]["MA_SP"].ToString().Replace("'", "''") + "'", conns6, transs6);
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP='" + dss6.Tables[0].Rows[i]["MA_SP"].ToString().Replace("'", "''") + "'", conns6, transs6);
                            }
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06'", conns6, transs6);
                            transs6.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            // GlobalEditSP marks the product list as changed, in place of the
                            // material flag used by the N branches.
                            Qk.Settings.GlobalEditSP = true;
                        }
                        catch (Exception ex)
                        {
                            transs6.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conns6.Close();

                        #endregion
                        break;

                    #endregion

                    #region S10

                    // Undoes a product code change. The code after the change, MASP_SAUDC, is
                    // renamed back to MASP_TRUOCDC in GC_SSP.
                    case "S10":
                        #region Delete

                        DataSet ds10 = clsDalOLE.GetDataSet("SELECT MASP_SAUDC,MASP_TRUOCDC FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10'");
                        if (ds10.Tables[0].Rows.Count == 0)
                            return;

                        // Unlike the other checks, this one matches later rows whose MASP_TRUOCDC
                        // is one of this appendix's MASP_SAUDC, which means a later rename of the
                        // code this appendix produced. Example: this appendix renamed X to Y and a
                        // later one renamed Y to Z. The later one is found, so the chain must be
                        // undone from its end.
                        DataSet ds10A = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MASP_TRUOCDC IN (SELECT MASP_SAUDC FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10') ORDER BY PK_ID DESC");
                        if (ds10A.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã SP của phụ lục này hoặc sản phẩm này đã có định mức. Phụ lục gần nhất có nội dung điều chỉnh mã sản phẩm trùng mã với phụ lục này là phụ lục có số theo dõi '" + ds10A.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó và xoá định mức của sản phẩm trước!", eAlertType.CanhBao);
                            return;
                        }

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn10 = clsConn.getConnOLE();
                        OleDbTransaction trans10 = conn10.BeginTransaction();
                        try
                        {
                            for (int i = 0; i < ds10.Tables[0].Rows.Count; i++)
                            {
                                // After this update, GC_SSP holds the before-code for the product
                                // that had the after-code.
                                clsDalOLE.AffectData("UPDATE GC_SSP SET MA_SP='" + ds10.Tables[0].Rows[i]["MASP_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + ds10.Tables[0].Rows[i]["MASP_SAUDC"].ToString().Replace("'", "''") + "'", conn10, trans10);
                                // MASP_HIENTAI is updated on every S10 row of the contract, at any
                                // PK_ID, that still shows the after-code. Those rows then follow
                                // the product under its restored code.
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET MASP_HIENTAI='" + ds10.Tables[0].Rows[i]["MASP_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LPK='S10' AND MASP_HIENTAI='" + ds10.Tables[0].Rows[i]["MASP_SAUDC"].ToString().Replace("'", "''") + "'", conn10, trans10);
                                // Deletes this appendix's S10 detail row by matching MA_SP against
                                // the before-code.
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MA_SP='" + ds10.Tables[0].Rows[i]["MASP_TRUOCDC"].ToString().Replace("'", "''") + "'", conn10, trans10);
                            }
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10'", conn10, trans10);
                            trans10.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            // Set only once the rename, the tracking update and the deletes have
                            // all committed.
                            Qk.Settings.GlobalEditSP = true;
                        }
                        catch (Exception ex)
                        {
                            trans10.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn10.Close();

                        #endregion
                        break;

                    #endregion

                    #region S13

                    // Removes the GC_SSP rows that this appendix added, which are matched on
                    // PK_IDBS and MA_LPKBS 'S13', and then the content row.
                    case "S13":

                        #region Delete

                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S13'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn13 = clsConn.getConnOLE();
                        OleDbTransaction trans13 = conn13.BeginTransaction();
                        try
                        {
                            // Only product rows tied to this appendix are removed, and all other
                            // products of the contract stay.
                            clsDalOLE.AffectData("DELETE * FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S13'", conn13, trans13);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S13'", conn13, trans13);
                            trans13.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditSP = true;
                        }
                        catch (Exception ex)
                        {
                            trans13.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn13.Close();
                        #endregion
                        break;

                    #endregion

                    #region S15

                    // Same pattern as S13, applied to GC_DLOAISPGC rows added by this appendix. It
                    // raises GlobalEditLS instead of GlobalEditSP.
                    case "S15":

                        #region GC_DLOAISPGC

                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S15'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn15 = clsConn.getConnOLE();
                        OleDbTransaction trans15 = conn15.BeginTransaction();
                        try
                        {
                            // The rows this appendix added are matched by PK_IDBS and MA_LPKBS,
                            // the same tagging used by the N01, S13 and T07 branches.
                            clsDalOLE.AffectData("DELETE * FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S15'", conn15, trans15);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S15'", conn15, trans15);
                            trans15.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditLS = true;
                        }
                        catch (Exception ex)
                        {
                            trans15.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn15.Close();

                        #endregion
                        break;

                    #endregion

                    #region S09

                    // Undoes a product quantity adjustment. GC_SSP.SL_DK is restored per MA_SP
                    // from SL_TRUOCDC in GC_DPHULUC_NOIDUNG_SPDC.
                    case "S09":

                        #region Delete số lượng SP

                        DataSet dss = clsDalOLE.GetDataSet("SELECT MA_SP,SL_TRUOCDC FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09'");
                        if (dss.Tables[0].Rows.Count == 0)
                            return;

                        // Same overlap rule as N05, applied to later S09 rows on any MA_SP this
                        // appendix adjusted.
                        DataSet dsss = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S09' AND MA_SP IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09') ORDER BY PK_ID DESC");
                        if (dsss.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã Sản phẩm của phụ lục này. Phụ lục gần nhất có nội dung điều chỉnh tổng nhu cầu Sản phẩm trùng mã với phụ lục này là phụ lục có số theo dõi '" + dsss.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection connSP = clsConn.getConnOLE();
                        OleDbTransaction transSP = connSP.BeginTransaction();
                        try
                        {
                            for (int i = 0; i < dss.Tables[0].Rows.Count; i++)
                            {
                                // The quantity is written as a quoted text literal, with quotes in
                                // the value and in MA_SP doubled.
                                clsDalOLE.AffectData("UPDATE GC_SSP SET SL_DK='" + dss.Tables[0].Rows[i]["SL_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + dss.Tables[0].Rows[i]["MA_SP"].ToString().Replace("'", "''") + "'", connSP, transSP);
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09' AND MA_SP='" + dss.Tables[0].Rows[i]["MA_SP"].ToString().Replace("'", "''") + "'", connSP, transSP);
                            }
                            // Commit sits on the same line as the header delete and runs only if
                            // that delete succeeds.
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09'", connSP, transSP); transSP.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditSP = true;
                        }
                        catch (Exception ex)
                        {
                            transSP.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        connSP.Close();

                        #endregion

                        break;

                    #endregion

                    #region T01

                    // Undoes an equipment quantity adjustment. GC_DTHIETBI.SL_DK is restored per
                    // MA_TB from SL_TRUOCDC in GC_DPHULUC_NOIDUNG_TBDC.
                    case "T01":
                        #region Delete

                        DataSet ds1t01 = clsDalOLE.GetDataSet("SELECT MA_TB,SL_TRUOCDC FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01'");
                        if (ds1t01.Tables[0].Rows.Count == 0)
                            return;

                        // Blocks when a later T01 appendix adjusted any MA_TB that this appendix
                        // also adjusted.
                        DataSet ds1At01 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB IN (SELECT MA_TB FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01') ORDER BY PK_ID DESC");
                        if (ds1At01.Tables[0].Rows.Count > 0)
                        {
                            MessageBoxHelper.Show("Không thể xoá nội dung phụ lục này do đã có phụ lục khác cùng điều chỉnh một số mã TB của phụ lục này. Phụ lục gần nhất có nội dung điều chỉnh tăng giảm thiết bị tạm nhập trùng mã với phụ lục này là phụ lục có số theo dõi '" + ds1At01.Tables[0].Rows[0]["PK_ID"].ToString() + "'. Bạn phải xoá nội dung đó trước!", eAlertType.CanhBao);
                            return;
                        }

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn1t01 = clsConn.getConnOLE();
                        OleDbTransaction trans1t01 = conn1t01.BeginTransaction();
                        try
                        {
                            for (int i = 0; i < ds1t01.Tables[0].Rows.Count; i++)
                            {
                                // Restores the equipment quantity for the whole contract row with
                                // this MA_TB.
                                clsDalOLE.AffectData("UPDATE GC_DTHIETBI SET SL_DK='" + ds1t01.Tables[0].Rows[i]["SL_TRUOCDC"].ToString().Replace("'", "''") + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + ds1t01.Tables[0].Rows[i]["MA_TB"].ToString().Replace("'", "''") + "'", conn1t01, trans1t01);
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB='" + ds1t01.Tables[0].Rows[i]["MA_TB"].ToString().Replace("'", "''") + "'", conn1t01, trans1t01);
                            }
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01'", conn1t01, trans1t01);
                            trans1t01.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            // GlobalEditTB marks the equipment list as changed, and only after
                            // commit.
                            Qk.Settings.GlobalEditTB = true;
                        }
                        catch (Exception ex)
                        {
                            trans1t01.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn1t01.Close();
                        #endregion

                        break;

                    #endregion

                    #region T07

                    // Removes the GC_DTHIETBI rows that this appendix added, matched on PK_IDBS
                    // and MA_LPKBS 'T07', and then the content row.
                    case "T07":

                        #region GC_DTHIETBI

                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T07'"))
                            return;

                        if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nội dung phụ lục có mã '" + MaLPK + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
                            return;

                        OleDbConnection conn7 = clsConn.getConnOLE();
                        OleDbTransaction trans7 = conn7.BeginTransaction();
                        try
                        {
                            // Equipment rows from other appendices or from the contract itself are
                            // not touched.
                            clsDalOLE.AffectData("DELETE * FROM GC_DTHIETBI WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='T07'", conn7, trans7);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T07'", conn7, trans7);
                            trans7.Commit();
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            Qk.Settings.GlobalEditTB = true;
                        }
                        catch (Exception ex)
                        {
                            trans7.Rollback();
                            clsAll.ShowGlobalError(this.Name, ex);
                        }

                        conn7.Close();
                        #endregion
                        break;

                    #endregion

                    #region N11

                    // An N11 selection leaves the switch without running any query or showing any
                    // message.
                    case "N11":
                        break;

                    #endregion

                    // Any MA_LPK value not listed above shows a warning and changes nothing.
                    default:
                        MessageBoxHelper.Show("Không xác định được mã loại phụ lục. Lỗi hiếm gặp!", eAlertType.CanhBao);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the branch transactions, such as the lookups, the
                // existence checks, a null grid cell, or the H10 and H11 deletes, which have no
                // catch of their own. The provider message is sorted by substring: "conflicted"
                // goes to the conflict display, "Violation" or "duplicate" go to the duplicate
                // display, and anything else gets the generic message with the stack trace.
                // string.Contains is case-sensitive, so the casing must match.
                if (ex.Message.Contains("conflicted"))
                    clsAll.ShowGlobalConflict("nội dung phụ lục", ex, true);
                else
                    if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                        if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    MessageBoxHelper.Show("Không xoá được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        #endregion
    }
}
