using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Net;
using Microsoft.VisualBasic;

namespace VELBEVIK
{
    // Dialog này dùng để Cho KTHQ gọi nhau nhờ giải quyết vấn đề dẫn tới không sử dụng được
    public partial class frmTeamViewer : nForm
    {
        #region Methods
        private string linkTeamViewer = "http://downloads.example/products/TeamViewer_HoTroNhanh.exe.rar";
        private string strTVFilePath = Path.Combine(Application.StartupPath, "TeamViewer_HoTroNhanh.exe");
        public frmTeamViewer()
        {
            InitializeComponent();
        }

        //[Thực hiện khi khởi tạo giao diện]
        private void frmTeamViewer_Load(object sender, EventArgs e)
        {
            WebClient tvDownLoader = new WebClient();
            tvDownLoader.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Completed);
            tvDownLoader.DownloadProgressChanged += new DownloadProgressChangedEventHandler(ProgressChanged);
            this.FormClosed += (s, args) => tvDownLoader.CancelAsync();
            tvDownLoader.DownloadFileAsync(new Uri(linkTeamViewer), strTVFilePath);
        }

        //[Thực hiện khi load Team Viewer hoàn thành] 
        private void Completed(object sender, AsyncCompletedEventArgs e)
        {
            if (e.Error != null || e.Cancelled)
                File.Delete(strTVFilePath);
            if (IsDisposed)
                return;
            if (e.Error == null && !e.Cancelled)
                Interaction.Shell(strTVFilePath, AppWinStyle.NormalFocus, false, 100000);
            else if (e.Error != null)
                MessageBoxHelper.Show(e.Error.Message, eAlertType.BaoLoiMsg);
            Close();
            this.Dispose();
        }

        #endregion Methods

        //[Thực hiện load Progress Bar]
        private void ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (IsDisposed)
                return;
            progressBar.Value = e.ProgressPercentage;
        }
    }
}
