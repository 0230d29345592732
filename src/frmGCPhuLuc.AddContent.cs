/*
 * Creates, edits or shows the content of the appendix row selected in grdListData, choosing the
 * path by that row's MA_LPK code. The appendix must already be saved, since every query keys on
 * ouPKHD.HD_ID and ouPKHD.PK_ID. For each code a lookup of this appendix's own row in
 * GC_DPHULUC_NOIDUNG splits creating content (a per-code dialog with isSaveND false, or a bare
 * insert for H10 and H11) from opening stored content with isSaveND true. Seven codes also look
 * for later appendices, meaning greater PK_ID, holding the same kind of change; a hit blocks
 * creation and opens stored content read-only. After a dialog returns Yes the appendix is reloaded
 * through LoadPKHD, and N, S and T codes raise a Settings.GlobalEdit flag for their group.
 */
using System;
using System.Windows.Forms;
using System.Data;
using VELBEVIK.Qk;
#pragma warning disable 618

namespace VELBEVIK
{
    public partial class frmGCPhuLuc : nForm
    {
        /// <summary>
        /// HD_ID and PK_ID are spliced unquoted into each SQL string below, so they must hold
        /// numeric text; "later" throughout means a greater PK_ID under the same HD_ID, not a later
        /// date.
        /// </summary>
        private void ThemVaXemNoiDung()
        {
            // Content rows are keyed by PK_ID, so an unsaved appendix, with an empty PK_ID, cannot
            // take content; the user is warned and nothing else runs.
            if (string.IsNullOrEmpty(ouPKHD.PK_ID))
            {
                MessageBoxHelper.Show("Phụ lục hiện tại chưa được lưu. Hãy ghi thông tin phụ lục trước khi thêm nội dung!", eAlertType.CanhBao);
                return;
            }
            try
            {
                // With no current row, or a null MA_LPK cell, the null dereference lands in the
                // catch below and, matching none of its keywords, goes to ShowGlobalError.
                string erLPK = grdListData.CurrentRow.Cells["MA_LPK"].Value.ToString();
                switch(erLPK)
                {
                    case "H06": //Gia hạn hợp đồng
                        // Later appendices of this contract that hold H06 content, newest first,
                        // so row 0 has the highest PK_ID. Example: current PK_ID 5 with H06
                        // content at 7 and 9 gives rows 9 then 7, and the messages cite 9. The
                        // query runs before the split because both the create and the edit paths
                        // use it.
                        DataSet ds3 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='H06' ORDER BY PK_ID DESC");
                        // The negated check on this appendix's own H06 row selects the create path
                        // here; the else opens stored content.
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H06'"))
                        {
                            // Creation is refused while a later appendix holds an extension,
                            // because saving here runs frmGCPL_GiaHanHD's update of
                            // GC_DHDGC.NGAY_GH and would replace the expiry that later appendix
                            // set.
                            if (ds3.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung gia hạn hợp đồng gia công cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung gia hạn hợp đồng tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds3.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung gia hạn hợp đồng! Nếu vẫn muốn lập nội dung gia hạn hợp đồng tại chính phụ lục này thì bạn phải xoá nội dung gia hạn tại phụ lục số '" + ds3.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                // isSaveND false makes the dialog take the contract's current
                                // expiry as the before date and insert the content row on save.
                                frmGCPL_GiaHanHD gcGHHD = new frmGCPL_GiaHanHD { ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgr = gcGHHD.ShowDialog();
                                // Only Yes means the dialog committed; any other result leaves the
                                // appendix as shown.
                                if (dgr == DialogResult.Yes)
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // isSaveND true makes the dialog read its stored dates and update only
                            // NGAY_SAUGH.
                            frmGCPL_GiaHanHD gcGHHD = new frmGCPL_GiaHanHD { ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = true };
                            // The lock from a later appendix overrides btnGHI.Enabled; without
                            // one, the dialog is editable exactly when this form's save button is
                            // enabled.
                            if (ds3.Tables[0].Rows.Count > 0)
                            {
                                // Read-only because a save here would again overwrite the contract
                                // NGAY_GH chosen by the later appendix.
                                gcGHHD.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds3.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung gia hạn hợp đồng. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcGHHD.CanEdit = btnGHI.Enabled;
                            // A read-only dialog has its save button disabled, so it cannot return
                            // Yes through it.
                            DialogResult dgr = gcGHHD.ShowDialog();
                            // Reload needs both an enabled btnGHI and a Yes, so viewing from a
                            // locked form never reloads.
                            if (btnGHI.Enabled && dgr == DialogResult.Yes)
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                        }
                        break;
                    // H10 has no dialog: the first call inserts a bare content row with fixed
                    // DOI_TUONG 'HD' and KIEU_DC 'DC', the same values the H06 dialog writes.
                    case "H10": //Thay đổi mục đích, nội dung Hợp đồng
                        // When the row already exists nothing happens and no message is shown.
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H10'"))
                        {
                            // No later-appendix check and no GlobalEdit flag apply to this code.
                            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'H10','HD','DC')");
                            // Reload so the new content row shows on the appendix.
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                        }
                        break;
                    // Same create-once behaviour as H10, with code H11.
                    case "H11": //Thay đổi đơn vị thuê gia công
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='H11'"))
                        {
                            // Inserted outside any transaction, as a single statement.
                            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'H11','HD','DC')");
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                        }
                        break;
                    // N01 has no later-appendix check, so content can be created on any saved
                    // appendix; only btnGHI.Enabled limits editing.
                    case "N01": //Bổ sung nguyên phụ liệu
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N01'"))
                        {
                            // ouHDGC is passed as well, unlike the N05, N06, S06, S09, S10, S15
                            // and T01 dialogs, which get only ouPKHD.
                            frmGCPL_BoSungNPL gcNPLBS = new frmGCPL_BoSungNPL {ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = false };
                            DialogResult dgrNPLBS = gcNPLBS.ShowDialog();
                            if (dgrNPLBS == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                // GlobalEditNL is raised only when the dialog returns Yes; Cancel
                                // or No leave it unchanged.
                                Settings.GlobalEditNL = true;
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // CanEdit comes straight from btnGHI.Enabled in the initializer, as no
                            // lock applies to N01.
                            frmGCPL_BoSungNPL gcNPLBS = new frmGCPL_BoSungNPL {ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = true, CanEdit = btnGHI.Enabled };
                            DialogResult dgrNPLBS = gcNPLBS.ShowDialog();
                            // Reload and flag only when this form is editable and the dialog
                            // saved.
                            if (btnGHI.Enabled && dgrNPLBS == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditNL = true;
                            }
                        }
                        break;
                    // N05 blocks only on overlap: a later appendix counts when its N05 rows in
                    // GC_DPHULUC_NOIDUNG_NLDC share an MA_NPL with this appendix's own N05 rows.
                    // Example: this appendix (PK_ID 4) adjusts A and B; appendix 6 adjusting B is
                    // a hit, appendix 6 adjusting only C is not.
                    case "N05": //Điều chỉnh tổng nhu cầu NPL
                        // One row comes back per matching material, so a PK_ID can repeat; PK_ID
                        // DESC still puts the latest first. If this appendix has no N05 detail
                        // rows the IN list is empty, so ds5 is empty and nothing blocks.
                        DataSet ds5 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05') ORDER BY PK_ID DESC");
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05'"))
                        {
                            // The message cites row 0, the highest overlapping PK_ID, as the
                            // appendix whose content must be removed first.
                            if (ds5.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung điều chỉnh tổng nhu cầu NPL cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung điều chỉnh tổng nhu cầu NPL tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds5.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh tổng nhu cầu NPL! Nếu vẫn muốn lập nội dung điều chỉnh tổng nhu cầu NPL tại chính phụ lục này thì bạn phải xoá nội dung điều chỉnh tổng nhu cầu NPL tại phụ lục số '" + ds5.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                // isSaveND false selects the dialog's create mode; it receives
                                // only ouPKHD.
                                frmGCPL_DCNhuCauNPL gcNPLDC = new frmGCPL_DCNhuCauNPL { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrNPLDC = gcNPLDC.ShowDialog();
                                if (dgrNPLDC == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    // Quantity adjustments raise the material flag, like N01.
                                    Settings.GlobalEditNL = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored N05 content follows the H06 pattern, except the lock comes
                            // from shared materials rather than from any later adjustment.
                            frmGCPL_DCNhuCauNPL gcNPLDC = new frmGCPL_DCNhuCauNPL { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds5.Tables[0].Rows.Count > 0)
                            {
                                // Locked because a later appendix adjusts at least one of the same
                                // materials.
                                gcNPLDC.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds5.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã NPL với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcNPLDC.CanEdit = btnGHI.Enabled;
                            // Opened after any warning, so locked content can still be viewed.
                            DialogResult dgrNPLDC = gcNPLDC.ShowDialog();
                            // Reload only on Yes from an editable parent form.
                            if (btnGHI.Enabled && dgrNPLDC == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung thay đổi tổng nhu cầu
                                Settings.GlobalEditNL = true;
                            }
                        }
                        break;
                    // Same overlap rule as N05 on the same NLDC table, but both halves filter on
                    // N06, so unit changes and quantity adjustments never block each other.
                    case "N06": //Thay đổi đơn vị tính NPL
                        DataSet ds6 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06') ORDER BY PK_ID DESC");
                        // Existence is checked on the content table, while overlap comes from the
                        // detail table.
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06'"))
                        {
                            if (ds6.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung thay đổi đơn vị tính NPL cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung thay đổi đơn vị tính NPL tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds6.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung thay đổi đơn vị tính NPL! Nếu vẫn muốn lập nội dung thay đổi đơn vị tính NPL tại chính phụ lục này thì bạn phải xoá nội dung thay đổi đơn vị tính NPL tại phụ lục số '" + ds6.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                // isSaveND false selects the create mode of the unit-change
                                // dialog.
                                frmGCPL_DCDonViTinhNPL gcNPLDV = new frmGCPL_DCDonViTinhNPL { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrNPLDV = gcNPLDV.ShowDialog();
                                if (dgrNPLDV == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    Settings.GlobalEditNL = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored N06 content: locked when ds6 has rows, else editable when
                            // btnGHI is enabled.
                            frmGCPL_DCDonViTinhNPL gcNPLDV = new frmGCPL_DCDonViTinhNPL { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds6.Tables[0].Rows.Count > 0)
                            {
                                gcNPLDV.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds6.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã NPL với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcNPLDV.CanEdit = btnGHI.Enabled;
                            DialogResult dgrNPLDV = gcNPLDV.ShowDialog();
                            if (btnGHI.Enabled && dgrNPLDV == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditNL = true;
                            }
                        }
                        break;
                    // Product counterpart of N06: overlap is on MA_SP in GC_DPHULUC_NOIDUNG_SPDC
                    // with code S06, and success raises GlobalEditSP instead of GlobalEditNL.
                    case "S06": //Điều chỉnh đơn vị tính mã sản phẩm
                        DataSet ds7 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06') ORDER BY PK_ID DESC");
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06'"))
                        {
                            // Blocked when any later S06 appendix touches one of this appendix's
                            // product codes.
                            if (ds7.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung thay đổi đơn vị tính SP cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung thay đổi đơn vị tính SP tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds7.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung thay đổi đơn vị tính SP! Nếu vẫn muốn lập nội dung thay đổi đơn vị tính SP tại chính phụ lục này thì bạn phải xoá nội dung thay đổi đơn vị tính SP tại phụ lục số '" + ds7.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                frmGCPL_DCDonViTinhSP gcSPDV = new frmGCPL_DCDonViTinhSP { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrSPDV = gcSPDV.ShowDialog();
                                if (dgrSPDV == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    Settings.GlobalEditSP = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored S06 content uses the same lock, driven by ds7.
                            frmGCPL_DCDonViTinhSP gcSPDV = new frmGCPL_DCDonViTinhSP { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds7.Tables[0].Rows.Count > 0)
                            {
                                gcSPDV.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds7.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã SP với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcSPDV.CanEdit = btnGHI.Enabled;
                            DialogResult dgrSPDV = gcSPDV.ShowDialog();
                            if (btnGHI.Enabled && dgrSPDV == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditSP = true;
                            }
                        }
                        break;
                    // S10 chains codes instead of matching them: a later appendix counts when its
                    // MASP_TRUOCDC equals one of this appendix's MASP_SAUDC in
                    // GC_DPHULUC_NOIDUNG_SPDC_MA. Example: this appendix renames P1 to P2 and
                    // appendix 8 renames P2 to P3, so this one is locked; a later change starting
                    // from P1 does not match.
                    case "S10": //Điều chỉnh thông tin sản phẩm
                        DataSet ds10 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MASP_TRUOCDC IN (SELECT MASP_SAUDC FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10') ORDER BY PK_ID DESC");
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10'"))
                        {
                            // The only check before creating is ds10, the later appendices chained
                            // to this one's resulting codes.
                            if (ds10.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung điều chỉnh mã sản phẩm cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi hoặc sản phẩm đã có định mức. Nếu cho phép lập nội dung điều chỉnh mã sản phẩm tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds10.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh mã sản phẩm! Nếu vẫn muốn lập nội dung điều chỉnh mã sản phẩm tại chính phụ lục này thì bạn phải xoá nội dung điều chỉnh mã sản phẩm tại phụ lục số '" + ds10.Tables[0].Rows[0]["PK_ID"].ToString() + "' và xoá định mức của sản phẩm trước!", eAlertType.CanhBao);
                            else
                            {
                                frmGCPL_DCMaSP gcMaSP = new frmGCPL_DCMaSP { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrMaSP = gcMaSP.ShowDialog();
                                if (dgrMaSP == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    Settings.GlobalEditSP = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored S10 content locks when a later rename starts from a code this
                            // appendix produced, since changing it would break that chain.
                            frmGCPL_DCMaSP gcMaSP = new frmGCPL_DCMaSP { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds10.Tables[0].Rows.Count > 0)
                            {
                                gcMaSP.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds10.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã SP với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcMaSP.CanEdit = btnGHI.Enabled;
                            DialogResult dgrMaSP = gcMaSP.ShowDialog();
                            if (btnGHI.Enabled && dgrMaSP == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditSP = true;
                            }
                        }
                        break;
                    // S13, like N01 and T07, carries no later-appendix check.
                    case "S13": //Bổ sung sản phẩm
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S13'"))
                        {
                            // Receives ouHDGC along with ouPKHD, as the other additive dialogs do.
                            frmGCPL_BoSungSP gcBoSungSP = new frmGCPL_BoSungSP {ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = false };
                            DialogResult dgrBoSungSP = gcBoSungSP.ShowDialog();
                            if (dgrBoSungSP == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                Settings.GlobalEditSP = true;
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Editability here depends only on btnGHI.Enabled.
                            frmGCPL_BoSungSP gcBoSungSP = new frmGCPL_BoSungSP {ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = true, CanEdit = btnGHI.Enabled };
                            DialogResult dgrBoSungSP = gcBoSungSP.ShowDialog();
                            if (btnGHI.Enabled && dgrBoSungSP == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditSP = true;
                            }
                        }
                        break;
                    // S15 has no later-appendix check, and its dialog receives only ouPKHD.
                    case "S15": //Bổ sung lệnh sản xuất
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S15'"))
                        {
                            frmGCPL_BoSungLS cGCDBSLenhSX = new frmGCPL_BoSungLS { ouPKHD = ouPKHD, isSaveND = false };
                            DialogResult dgrBoSungLenhSX = cGCDBSLenhSX.ShowDialog();
                            if (dgrBoSungLenhSX == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                // S15 raises GlobalEditLS, the only code here that uses that flag.
                                Settings.GlobalEditLS = true;
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            frmGCPL_BoSungLS cGCDBSLenhSX = new frmGCPL_BoSungLS { ouPKHD = ouPKHD, isSaveND = true, CanEdit = btnGHI.Enabled };
                            DialogResult dgrBoSungLenhSX = cGCDBSLenhSX.ShowDialog();
                            if (btnGHI.Enabled && dgrBoSungLenhSX == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditLS = true;
                            }
                        }
                        break;
                    // Same overlap rule as S06 on the same SPDC table but filtered on S09, so a
                    // later S06 on the same product does not lock an S09, and vice versa.
                    case "S09": //Điều chỉnh tổng nhu cầu Sản phẩm
                        DataSet ds9 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='S09' AND MA_SP IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09') ORDER BY PK_ID DESC");
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S09'"))
                        {
                            // The message cites the highest later PK_ID sharing a product code.
                            if (ds9.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung điều chỉnh tổng nhu cầu Sản phẩm cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung điều chỉnh tổng nhu cầu Sản phẩm tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds9.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh tổng nhu cầu Sản phẩm! Nếu vẫn muốn lập nội dung điều chỉnh tổng nhu cầu Sản phẩm tại chính phụ lục này thì bạn phải xoá nội dung điều chỉnh tổng nhu cầu Sản phẩm tại phụ lục số '" + ds9.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                frmGCPL_DCNhuCauSP gcSPDC = new frmGCPL_DCNhuCauSP { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrSPDC = gcSPDC.ShowDialog();
                                if (dgrSPDC == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    Settings.GlobalEditSP = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored S09 content uses the ds9 lock, else btnGHI.Enabled.
                            frmGCPL_DCNhuCauSP gcSPDC = new frmGCPL_DCNhuCauSP { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds9.Tables[0].Rows.Count > 0)
                            {
                                gcSPDC.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds9.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã Sản phẩm với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcSPDC.CanEdit = btnGHI.Enabled;
                            DialogResult dgrSPDC = gcSPDC.ShowDialog();
                            if (btnGHI.Enabled && dgrSPDC == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung thay đổi tổng nhu cầu
                                Settings.GlobalEditSP = true;
                            }
                        }
                        break;
                    // Equipment version of the overlap rule: GC_DPHULUC_NOIDUNG_TBDC matched on
                    // MA_TB with code T01; success raises GlobalEditTB.
                    case "T01": //Điều chỉnh tăng giảm thiết bị tạm nhập
                        DataSet ds16 = clsDalOLE.GetDataSet("SELECT PK_ID FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB IN (SELECT MA_TB FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01') ORDER BY PK_ID DESC");
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01'"))
                        {
                            // Blocked while a later T01 appendix adjusts one of the same equipment
                            // codes.
                            if (ds16.Tables[0].Rows.Count > 0)
                                MessageBoxHelper.Show("Không thể lập nội dung điều chỉnh tăng giảm thiết bị tạm nhập cho phụ lục này vì đã có phụ lục khác gần ngày hơn lập nội dung này rồi. Nếu cho phép lập nội dung điều chỉnh tăng giảm thiết bị tạm nhập tại phụ lục này sẽ gây vỡ tính nhất quán dữ liệu. Vì vậy, chỉ có thể lập hoặc sửa nội dung này ở phụ lục có số theo dõi lớn hơn hoặc bằng số '" + ds16.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh tăng giảm thiết bị tạm nhập! Nếu vẫn muốn lập nội dung điều chỉnh tăng giảm thiết bị tạm nhập tại chính phụ lục này thì bạn phải xoá nội dung điều chỉnh tăng giảm thiết bị tạm nhập tại phụ lục số '" + ds16.Tables[0].Rows[0]["PK_ID"].ToString() + "' trước!", eAlertType.CanhBao);
                            else
                            {
                                frmGCPL_DCNhuCauTB gcTBDC = new frmGCPL_DCNhuCauTB { ouPKHD = ouPKHD, isSaveND = false };
                                DialogResult dgrTBDC = gcTBDC.ShowDialog();
                                if (dgrTBDC == DialogResult.Yes)
                                {
                                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                    Settings.GlobalEditTB = true;
                                }
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            // Stored T01 content locks on ds16 the same way.
                            frmGCPL_DCNhuCauTB gcTBDC = new frmGCPL_DCNhuCauTB { ouPKHD = ouPKHD, isSaveND = true };
                            if (ds16.Tables[0].Rows.Count > 0)
                            {
                                gcTBDC.CanEdit = false;
                                MessageBoxHelper.Show("Chú ý: Nội dung phụ lục này chỉ có thể xem chứ không thể sửa vì đã có phụ lục có số theo dõi '" + ds16.Tables[0].Rows[0]["PK_ID"].ToString() + "' là phụ lục gần nhất có nội dung điều chỉnh trùng các mã TB với nội dung phụ lục này. Việc cho phép sửa sẽ gây vỡ tính nhất quán dữ liệu!", eAlertType.CanhBao);
                            }
                            else
                                gcTBDC.CanEdit = btnGHI.Enabled;
                            DialogResult dgrTBDC = gcTBDC.ShowDialog();
                            if (btnGHI.Enabled && dgrTBDC == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung thay đổi tổng nhu cầu
                                Settings.GlobalEditTB = true;
                            }
                        }
                        break;
                    // T07 mirrors N01 and S13 for equipment: the dialog gets ouHDGC, there is no
                    // later-appendix check, and GlobalEditTB is raised on Yes.
                    case "T07": //Bổ sung thiết bị
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T07'"))
                        {
                            frmGCPL_BoSungTB gcBoSungTB = new frmGCPL_BoSungTB { ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = false };
                            DialogResult dgrBoSungTB = gcBoSungTB.ShowDialog();
                            if (dgrBoSungTB == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi thêm phụ lục
                                Settings.GlobalEditTB = true;
                            }
                        }
                        else //Sửa thông tin nội dung
                        {
                            frmGCPL_BoSungTB gcBoSungTB = new frmGCPL_BoSungTB { ouHDGC = ouHDGC, ouPKHD = ouPKHD, isSaveND = true, CanEdit = btnGHI.Enabled };
                            DialogResult dgrBoSungTB = gcBoSungTB.ShowDialog();
                            if (btnGHI.Enabled && dgrBoSungTB == DialogResult.Yes)
                            {
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID); //Sau khi lưu thông tin nội dung
                                Settings.GlobalEditTB = true;
                            }
                        }
                        break;
                    // N11 is accepted but does nothing: no content row, no dialog and no message.
                    case "N11":
                        break;
                    // Any other code, including an empty cell, only warns; nothing is written.
                    default:
                        MessageBoxHelper.Show("Không xác định được mã loại phụ lục. Lỗi hiếm gặp!", eAlertType.CanhBao);
                        break;
                }
            }
            catch (Exception ex)
            {
                // Errors are routed by substring in this order: 'conflicted' to the conflict
                // display, 'Violation' or 'duplicate' to the duplicate display, anything else to
                // the generic handler. Contains is ordinal and case-sensitive, so a lower-case
                // 'violation' falls through to the generic case.
                if (ex.Message.Contains("conflicted"))
                    clsAll.ShowGlobalConflict("dữ liệu", ex, false);
                else if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    clsAll.ShowGlobalError(Name, ex);
            }
        }
    }
}
