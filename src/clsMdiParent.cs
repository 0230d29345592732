/*
 * Static helpers that drive the single main window kept in Qk.Settings.myMDIMain: they add, remove
 * and select status tabs, close MDI child forms, load a child through the window's LoadForm, and
 * toggle its header fields. SelectTab writes the chosen key into Qk.Settings.myActiveForm, and
 * CloseChild later matches that key against child form names, so tab keys and child form names are
 * expected to agree.
 */
namespace VELBEVIK
{
	public class clsMdiParent
	{
	    /// <summary>
	    /// Adds a tab with image index 3, then swaps the status strip and main panel out for the
	    /// tab strip; pTeamViewer is hidden while any tab exists.
	    /// </summary>
	    public static void AddTab(string key, string value) {
	        frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	        f.tabStatus.TabPages.Add(key,value, 3);
	        f.statusStrip.Visible = false;
	        f.tabStatus.Visible = true;
	        f.pnelMAIN.Visible = false;
	        if (f.tabStatus.TabCount > 0) {
	            f.pTeamViewer.Visible = false;
	        } else {
	            f.pTeamViewer.Visible = true;
	        }
	    }

	    /// <summary>
	    /// Any exception, such as a key with no matching tab, is swallowed; in that case the
	    /// pTeamViewer visibility is left as it was.
	    /// </summary>
	    public static void RemoveTab(string key) {
	        try {
	            frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	            f.tabStatus.TabPages.Remove(f.tabStatus.TabPages[key]);
	            if (f.tabStatus.TabCount > 0) {
	                f.pTeamViewer.Visible = false;
	            } else {
	                f.pTeamViewer.Visible = true;
	            }
	        } catch {
	        }
	    }

	    /// <summary>
	    /// The stored key is what CloseChild later uses to find the form to dispose.
	    /// </summary>
	    public static void SelectTab(string key) {
	        frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	        f.tabStatus.SelectTab(key);
	        VELBEVIK.Qk.Settings.myActiveForm = key;
	    }

	    /// <summary>
	    /// Each MDI child is cast to nForm and disposed; an exception from a cast or a Dispose ends
	    /// the loop silently, so later children stay open.
	    /// </summary>
	    public static void CloseAllChild() {
	        try {
	            frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	            nForm frm;
	            foreach (System.Windows.Forms.Form tempLoopVar_i in f.MdiChildren) {
	                frm = (nForm)tempLoopVar_i;
	                frm.Dispose();
	            }
	        } catch {
	        }
	    }

	    /// <summary>
	    /// Disposes only the first child whose Name equals myActiveForm; if none matches, nothing
	    /// is closed. A child that is not an nForm throws here, because this loop has no catch.
	    /// </summary>
	    public static void CloseChild() {
	        frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	        nForm frm;
	        foreach (System.Windows.Forms.Form tempLoopVar_i in f.MdiChildren) {
	            frm = (nForm)tempLoopVar_i;
	            if (frm.Name == VELBEVIK.Qk.Settings.myActiveForm) {
	                frm.Dispose();
	                break;
	            }
	        }
	    }

	    public static void MDILoadChild(nForm objF, bool DlgType) {
	        frmMDIMain f = VELBEVIK.Qk.Settings.myMDIMain;
	        f.LoadForm(objF, DlgType);
	    }

	    /// <summary>
	    /// Shows or hides the unit-detail labels, text boxes and main panel together, with the same
	    /// flag for each.
	    /// </summary>
	    public static void ChangeState(frmMDIMain objF, bool xVisible) {
	        objF.lblDIACHI.Visible = xVisible;
	        objF.lblMADV.Visible = xVisible;
	        objF.lblTENDV.Visible = xVisible;
	        objF.txtCUCHQ.Visible = xVisible;
	        objF.txtCHICUC.Visible = xVisible;
	        objF.txtMADV.Visible = xVisible;
	        objF.txtTENDV.Visible = xVisible;
	        objF.txtDIACHI.Visible = xVisible;
	        objF.pnelMAIN.Visible = xVisible;
	    }
	}
}
