/*
 * Asks whether to update. Enter answers Yes and Esc answers No, and either closes the dialog with
 * that result.
 */
using System.Windows.Forms;

namespace Launcher
{
    /// <summary>
    /// Shows a newer release's notes and asks whether to update: Yes or No.
    /// </summary>
    public class UpdateCheckerForm : Form
    {
        private Label LQuestion;
        private TextBox TBChangeLog;
        private Button BYes;
        private Button BNo;

        public UpdateCheckerForm()
        {
            InitializeComponent();
        }

        public void SetChangeLogText(string text)
        {
            // Turns every line break into CRLF, which a multiline TextBox needs to break lines:
            // "a\nb" and "a\r\nb" both become "a\r\nb".
            TBChangeLog.Text = text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }

        private void InitializeComponent()
        {
            this.LQuestion = new System.Windows.Forms.Label();
            this.TBChangeLog = new System.Windows.Forms.TextBox();
            this.BYes = new System.Windows.Forms.Button();
            this.BNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // LQuestion
            // 
            this.LQuestion.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.LQuestion.Location = new System.Drawing.Point(12, 9);
            this.LQuestion.Name = "LQuestion";
            this.LQuestion.Size = new System.Drawing.Size(460, 30);
            this.LQuestion.Text = "A new version is available. Update now?";
            // 
            // TBChangeLog
            // 
            this.TBChangeLog.Font = new System.Drawing.Font("Comic Sans MS", 9.75F);
            this.TBChangeLog.Location = new System.Drawing.Point(12, 42);
            this.TBChangeLog.Multiline = true;
            this.TBChangeLog.Name = "TBChangeLog";
            this.TBChangeLog.ReadOnly = true;
            this.TBChangeLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.TBChangeLog.Size = new System.Drawing.Size(460, 220);
            this.TBChangeLog.TabIndex = 2;
            // 
            // BYes
            // 
            this.BYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.BYes.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.BYes.Location = new System.Drawing.Point(246, 272);
            this.BYes.Name = "BYes";
            this.BYes.Size = new System.Drawing.Size(110, 35);
            this.BYes.TabIndex = 0;
            this.BYes.Text = "Yes";
            this.BYes.UseVisualStyleBackColor = true;
            // 
            // BNo
            // 
            this.BNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.BNo.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold);
            this.BNo.Location = new System.Drawing.Point(362, 272);
            this.BNo.Name = "BNo";
            this.BNo.Size = new System.Drawing.Size(110, 35);
            this.BNo.TabIndex = 1;
            this.BNo.Text = "No";
            this.BNo.UseVisualStyleBackColor = true;
            // 
            // UpdateCheckerForm
            // 
            this.AcceptButton = this.BYes;
            this.CancelButton = this.BNo;
            this.ClientSize = new System.Drawing.Size(484, 319);
            this.Controls.Add(this.LQuestion);
            this.Controls.Add(this.TBChangeLog);
            this.Controls.Add(this.BYes);
            this.Controls.Add(this.BNo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateCheckerForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Update Available";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
