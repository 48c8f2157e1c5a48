namespace Launcher
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    partial class WorldEditorSettings
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WorldEditorSettings));
            this.CB_LoadLibrary = new System.Windows.Forms.CheckBox();
            this.CBDevMode = new System.Windows.Forms.CheckBox();
            this.TBCmdLineArgs = new System.Windows.Forms.TextBox();
            this.CBCmdLineArgs = new System.Windows.Forms.CheckBox();
            this.BSetInstallPath = new System.Windows.Forms.Button();
            this.TBInstallPath = new System.Windows.Forms.TextBox();
            this.LInstallPath = new System.Windows.Forms.Label();
            this.FBDSetFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.OFDSetFilePath = new System.Windows.Forms.OpenFileDialog();
            this.TBL_UjAPI = new System.Windows.Forms.TableLayoutPanel();
            this.CB_DarkMode = new System.Windows.Forms.CheckBox();
            this.TBL_UjAPI.SuspendLayout();
            this.SuspendLayout();
            // 
            // CB_LoadLibrary
            // 
            this.CB_LoadLibrary.Checked = true;
            this.CB_LoadLibrary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_LoadLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_LoadLibrary.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LoadLibrary.Location = new System.Drawing.Point(3, 3);
            this.CB_LoadLibrary.Name = "CB_LoadLibrary";
            this.CB_LoadLibrary.Size = new System.Drawing.Size(131, 24);
            this.CB_LoadLibrary.TabIndex = 23;
            this.CB_LoadLibrary.Tag = "";
            this.CB_LoadLibrary.Text = "Load Library";
            this.CB_LoadLibrary.UseVisualStyleBackColor = true;
            // 
            // CBDevMode
            // 
            this.CBDevMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBDevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBDevMode.Location = new System.Drawing.Point(284, 3);
            this.CBDevMode.Name = "CBDevMode";
            this.CBDevMode.Size = new System.Drawing.Size(144, 24);
            this.CBDevMode.TabIndex = 22;
            this.CBDevMode.Tag = "";
            this.CBDevMode.Text = "Dev Mode";
            this.CBDevMode.UseVisualStyleBackColor = true;
            // 
            // TBCmdLineArgs
            // 
            this.TBCmdLineArgs.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCmdLineArgs.Location = new System.Drawing.Point(50, 95);
            this.TBCmdLineArgs.Name = "TBCmdLineArgs";
            this.TBCmdLineArgs.Size = new System.Drawing.Size(510, 30);
            this.TBCmdLineArgs.TabIndex = 21;
            // 
            // CBCmdLineArgs
            // 
            this.CBCmdLineArgs.AutoSize = true;
            this.CBCmdLineArgs.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBCmdLineArgs.Location = new System.Drawing.Point(30, 70);
            this.CBCmdLineArgs.Name = "CBCmdLineArgs";
            this.CBCmdLineArgs.Size = new System.Drawing.Size(239, 22);
            this.CBCmdLineArgs.TabIndex = 20;
            this.CBCmdLineArgs.Tag = "UseCMDArgs";
            this.CBCmdLineArgs.Text = "Additional command line arguments";
            this.CBCmdLineArgs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CBCmdLineArgs.UseVisualStyleBackColor = true;
            this.CBCmdLineArgs.Click += new System.EventHandler(this.OnCheckButtonClick);
            // 
            // BSetInstallPath
            // 
            this.BSetInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BSetInstallPath.Location = new System.Drawing.Point(450, 29);
            this.BSetInstallPath.Name = "BSetInstallPath";
            this.BSetInstallPath.Size = new System.Drawing.Size(200, 32);
            this.BSetInstallPath.TabIndex = 19;
            this.BSetInstallPath.Tag = "SetFilePath";
            this.BSetInstallPath.Text = "Set File Location";
            this.BSetInstallPath.UseVisualStyleBackColor = true;
            this.BSetInstallPath.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // TBInstallPath
            // 
            this.TBInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInstallPath.Location = new System.Drawing.Point(30, 30);
            this.TBInstallPath.Name = "TBInstallPath";
            this.TBInstallPath.Size = new System.Drawing.Size(415, 30);
            this.TBInstallPath.TabIndex = 18;
            // 
            // LInstallPath
            // 
            this.LInstallPath.AutoSize = true;
            this.LInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LInstallPath.Location = new System.Drawing.Point(27, 5);
            this.LInstallPath.Name = "LInstallPath";
            this.LInstallPath.Size = new System.Drawing.Size(213, 23);
            this.LInstallPath.TabIndex = 17;
            this.LInstallPath.Text = "EXECUTABLE LOCATION";
            // 
            // OFDSetFilePath
            // 
            this.OFDSetFilePath.Filter = "exe Files (*.exe*)|*.exe*";
            // 
            // TBL_UjAPI
            // 
            this.TBL_UjAPI.ColumnCount = 4;
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.23232F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.24242F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.30303F));
            this.TBL_UjAPI.Controls.Add(this.CB_DarkMode, 1, 0);
            this.TBL_UjAPI.Controls.Add(this.CB_LoadLibrary, 0, 0);
            this.TBL_UjAPI.Controls.Add(this.CBDevMode, 2, 0);
            this.TBL_UjAPI.Location = new System.Drawing.Point(30, 140);
            this.TBL_UjAPI.Name = "TBL_UjAPI";
            this.TBL_UjAPI.RowCount = 2;
            this.TBL_UjAPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UjAPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UjAPI.Size = new System.Drawing.Size(620, 60);
            this.TBL_UjAPI.TabIndex = 25;
            // 
            // CB_DarkMode
            // 
            this.CB_DarkMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_DarkMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_DarkMode.Location = new System.Drawing.Point(140, 3);
            this.CB_DarkMode.Name = "CB_DarkMode";
            this.CB_DarkMode.Size = new System.Drawing.Size(138, 24);
            this.CB_DarkMode.TabIndex = 24;
            this.CB_DarkMode.Tag = "";
            this.CB_DarkMode.Text = "Dark Mode";
            this.CB_DarkMode.UseVisualStyleBackColor = true;
            // 
            // WorldEditorSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 171);
            this.Controls.Add(this.TBL_UjAPI);
            this.Controls.Add(this.TBCmdLineArgs);
            this.Controls.Add(this.CBCmdLineArgs);
            this.Controls.Add(this.BSetInstallPath);
            this.Controls.Add(this.TBInstallPath);
            this.Controls.Add(this.LInstallPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WorldEditorSettings";
            this.Text = "World Editor Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.TBL_UjAPI.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
