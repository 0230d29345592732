/*
 * Loads the log file under the startup folder into the rich text box when the form opens, and on a
 * confirmed delete replaces that file with an empty one. Both handlers build the same path
 * separately, so a change must be made in both.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using VELBEVIK.Qk;
using System.IO;
namespace VELBEVIK
{
    public partial class frmViewErrorLog : nForm
    {
        protected override void Dispose(bool disposing)
        {   
            if (disposing && components != null)
            {
                // Errors from disposing child components are swallowed, so the base form is still
                // disposed.
                try
                {components.Dispose();}catch{}
            }
            base.Dispose(disposing);
        }
        public frmViewErrorLog()
        {
            InitializeComponent();
        }
        private void frmViewErrorLog_Load(object sender, EventArgs e)
        {   try
            {   string strPathErrorLog = Path.Combine(Application.StartupPath, "Log", "VELBEVIK_Log.txt");
                // A missing file is not an error here: the box stays empty and no message appears.
                if (System.IO.File.Exists(strPathErrorLog)) { NRichTextBox1.Text = System.IO.File.ReadAllText(strPathErrorLog); }
            }
            catch (Exception ex) { NRichTextBox1.Text = ""; MessageBoxHelper.Show("Không tìm thấy file nhật ký!" + ex.Message, this.Name, ex.StackTrace); }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DialogResult DR;
            DR = MessageBoxHelper.Show(@"Bạn có quyết định xoá toàn bộ nhật ký lỗi không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (DR == DialogResult.Yes)
            {
                try
                {
                    string strPathErrorLog = Path.Combine(Application.StartupPath, "Log", "VELBEVIK_Log.txt");
                    if (System.IO.File.Exists(strPathErrorLog))
                    {System.IO.File.Delete(strPathErrorLog);}
                    // The stream from Create is disposed at once so the new empty file is not left
                    // open.
                    System.IO.File.Create(strPathErrorLog).Dispose();
                    NRichTextBox1.Text = "";
                    clsAll.ShowFlashMess("Xoá thông tin thành công!");
                    // After a successful delete the form disposes itself and closes.
                    this.Dispose();
                }
                catch (Exception ex)
                {MessageBoxHelper.Show("Xoá không được do lỗi sau: " + ex.Message, this.Name, ex.StackTrace);}
            }
        }
        private void btnTHOAT_Click(object sender, EventArgs e)
        { 
            this.Dispose();
        }
    }
}
