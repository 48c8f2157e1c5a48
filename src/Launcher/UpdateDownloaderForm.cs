/*
 * Shows download progress in a dialog with no close box: SetProgressState updates the bar and
 * label as bytes arrive, and SetProgressFinished fills the bar at the end.
 */
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Shows the progress of an update's download.
    /// </summary>
    public class UpdateDownloaderForm : Form
    {
        private Label LProgress;
        private ProgressBar PBDownload;

        public UpdateDownloaderForm()
        {
            InitializeComponent();
        }

        public void SetProgressState(long received, long total)
        {
            // Percent of the bar's default 0–100 range, so 512000 of 1024000 bytes gives 50; an
            // unknown total of 0 or less leaves the bar at 0.
            PBDownload.Value = total > 0 ? (int)(received * 100 / total) : 0;
            LProgress.Text = total > 0 ? $"Downloading... {received / 1024} of {total / 1024} KB" : $"Downloading... {received / 1024} KB";
        }

        public void SetProgressFinished()
        {
            PBDownload.Value = PBDownload.Maximum;
            LProgress.Text = "Download finished.";
        }

        private void InitializeComponent()
        {
            this.LProgress = new System.Windows.Forms.Label();
            this.PBDownload = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // LProgress
            // 
            this.LProgress.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.LProgress.Location = new System.Drawing.Point(12, 9);
            this.LProgress.Name = "LProgress";
            this.LProgress.Size = new System.Drawing.Size(360, 30);
            this.LProgress.Text = "Downloading...";
            // 
            // PBDownload
            // 
            this.PBDownload.Location = new System.Drawing.Point(12, 45);
            this.PBDownload.Name = "PBDownload";
            this.PBDownload.Size = new System.Drawing.Size(360, 30);
            // 
            // UpdateDownloaderForm
            // 
            this.ClientSize = new System.Drawing.Size(384, 90);
            this.ControlBox = false;
            this.Controls.Add(this.LProgress);
            this.Controls.Add(this.PBDownload);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "UpdateDownloaderForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Updating";
            this.ResumeLayout(false);
        }
    }
}
