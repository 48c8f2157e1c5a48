namespace Launcher
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;
    using System.Drawing;

    partial class LauncherSettingsTemplate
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LauncherSettingsTemplate));
            this.LInstallPath = new System.Windows.Forms.Label();
            this.TBInstallPath = new System.Windows.Forms.TextBox();
            this.BSetInstallPath = new System.Windows.Forms.Button();
            this.CBCmdLineArgs = new System.Windows.Forms.CheckBox();
            this.TBCmdLineArgs = new System.Windows.Forms.TextBox();
            this.FBDSetFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.OFDSetFilePath = new System.Windows.Forms.OpenFileDialog();
            this.CB_LoadLibrary = new System.Windows.Forms.CheckBox();
            this.CBDevMode = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // LInstallPath
            // 
            this.LInstallPath.AutoSize = true;
            this.LInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LInstallPath.Location = new System.Drawing.Point(27, 5);
            this.LInstallPath.Name = "LInstallPath";
            this.LInstallPath.Size = new System.Drawing.Size(213, 23);
            this.LInstallPath.TabIndex = 0;
            this.LInstallPath.Text = "EXECUTABLE LOCATION";
            // 
            // TBInstallPath
            // 
            this.TBInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBInstallPath.Location = new System.Drawing.Point(30, 30);
            this.TBInstallPath.Name = "TBInstallPath";
            this.TBInstallPath.Size = new System.Drawing.Size(415, 30);
            this.TBInstallPath.TabIndex = 3;
            // 
            // BSetInstallPath
            // 
            this.BSetInstallPath.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BSetInstallPath.Location = new System.Drawing.Point(450, 29);
            this.BSetInstallPath.Name = "BSetInstallPath";
            this.BSetInstallPath.Size = new System.Drawing.Size(200, 32);
            this.BSetInstallPath.TabIndex = 4;
            this.BSetInstallPath.Tag = "SetFilePath";
            this.BSetInstallPath.Text = "Set File Location";
            this.BSetInstallPath.UseVisualStyleBackColor = true;
            this.BSetInstallPath.Click += new System.EventHandler(this.OnButtonClick);
            // 
            // CBCmdLineArgs
            // 
            this.CBCmdLineArgs.AutoSize = true;
            this.CBCmdLineArgs.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBCmdLineArgs.Location = new System.Drawing.Point(30, 70);
            this.CBCmdLineArgs.Name = "CBCmdLineArgs";
            this.CBCmdLineArgs.Size = new System.Drawing.Size(239, 22);
            this.CBCmdLineArgs.TabIndex = 5;
            this.CBCmdLineArgs.Tag = "UseCMDArgs";
            this.CBCmdLineArgs.Text = "Additional command line arguments";
            this.CBCmdLineArgs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CBCmdLineArgs.UseVisualStyleBackColor = true;
            this.CBCmdLineArgs.Click += new System.EventHandler(this.OnCheckButtonClick);
            // 
            // TBCmdLineArgs
            // 
            this.TBCmdLineArgs.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TBCmdLineArgs.Location = new System.Drawing.Point(50, 95);
            this.TBCmdLineArgs.Name = "TBCmdLineArgs";
            this.TBCmdLineArgs.Size = new System.Drawing.Size(510, 30);
            this.TBCmdLineArgs.TabIndex = 6;
            // 
            // OFDSetFilePath
            // 
            this.OFDSetFilePath.Filter = "exe Files (*.exe*)|*.exe*";
            // 
            // CB_LoadLibrary
            // 
            this.CB_LoadLibrary.Checked = true;
            this.CB_LoadLibrary.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CB_LoadLibrary.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LoadLibrary.Location = new System.Drawing.Point(30, 135);
            this.CB_LoadLibrary.Name = "CB_LoadLibrary";
            this.CB_LoadLibrary.Size = new System.Drawing.Size(120, 20);
            this.CB_LoadLibrary.TabIndex = 16;
            this.CB_LoadLibrary.Tag = "";
            this.CB_LoadLibrary.Text = "Load Library";
            this.CB_LoadLibrary.UseVisualStyleBackColor = true;
            // 
            // CBDevMode
            // 
            this.CBDevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBDevMode.Location = new System.Drawing.Point(160, 135);
            this.CBDevMode.Name = "CBDevMode";
            this.CBDevMode.Size = new System.Drawing.Size(120, 20);
            this.CBDevMode.TabIndex = 15;
            this.CBDevMode.Tag = "";
            this.CBDevMode.Text = "Dev Mode";
            this.CBDevMode.UseVisualStyleBackColor = true;
            // 
            // LauncherSettingsTemplate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 161);
            this.Controls.Add(this.CB_LoadLibrary);
            this.Controls.Add(this.CBDevMode);
            this.Controls.Add(this.TBCmdLineArgs);
            this.Controls.Add(this.CBCmdLineArgs);
            this.Controls.Add(this.BSetInstallPath);
            this.Controls.Add(this.TBInstallPath);
            this.Controls.Add(this.LInstallPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "LauncherSettingsTemplate";
            this.Text = "Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.LauncherSettingsTemplate_FormClosed);
            this.Load += new System.EventHandler(this.LauncherSettingsTemplate_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
