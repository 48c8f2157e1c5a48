namespace Launcher
{
    partial class WarcraftSettings
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label LInstallPath;
        private System.Windows.Forms.TextBox TBInstallPath;
        private System.Windows.Forms.Button BSetInstallPath;
        private System.Windows.Forms.CheckBox CBCmdLineArgs;
        private System.Windows.Forms.TextBox TBCmdLineArgs;
        private System.Windows.Forms.FolderBrowserDialog FBDSetFolder;
        private System.Windows.Forms.OpenFileDialog OFDSetFilePath;
        private System.Windows.Forms.CheckBox CBMultiWindow;
        private System.Windows.Forms.CheckBox CB_LUA_DevMode;
        private System.Windows.Forms.CheckBox CB_LUA_Console;
        private System.Windows.Forms.Label L_LUA_SETTINGS;
        private System.Windows.Forms.CheckBox CB_LUA_NoWarnings;
        private System.Windows.Forms.CheckBox CBDevMode;
        private System.Windows.Forms.CheckBox CB_LUA_LoadLibrary;
        private System.Windows.Forms.CheckBox CB_LoadLibrary;
        private System.Windows.Forms.CheckBox CBRemoveMapSizeLimit;
        private System.Windows.Forms.Label L_JASS_SETTINGS;
        private System.Windows.Forms.CheckBox CB_JASS_DevMode;
        private System.Windows.Forms.CheckBox CB_JASS_LogActions;
        private System.Windows.Forms.CheckBox CB_AS_LoadLibrary;
        private System.Windows.Forms.Label L_AS_SETTINGS;
        private System.Windows.Forms.CheckBox CB_AS_DevMode;
        private System.Windows.Forms.CheckBox CB_AS_NoWarnings;
        private System.Windows.Forms.CheckBox CB_AS_Console;
        private System.Windows.Forms.TableLayoutPanel TBL_UjAPI;
        private System.Windows.Forms.CheckBox CB_FastMenu;
        private System.Windows.Forms.TableLayoutPanel TBL_Jass;
        private System.Windows.Forms.TableLayoutPanel TBL_AngelScript;
        private System.Windows.Forms.TableLayoutPanel TBL_LUA;
        private System.Windows.Forms.CheckBox CBBorderless;
        private System.Windows.Forms.CheckBox CBWindowed;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarcraftSettings));
            this.LInstallPath = new System.Windows.Forms.Label();
            this.TBInstallPath = new System.Windows.Forms.TextBox();
            this.BSetInstallPath = new System.Windows.Forms.Button();
            this.CBCmdLineArgs = new System.Windows.Forms.CheckBox();
            this.TBCmdLineArgs = new System.Windows.Forms.TextBox();
            this.FBDSetFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.OFDSetFilePath = new System.Windows.Forms.OpenFileDialog();
            this.CBMultiWindow = new System.Windows.Forms.CheckBox();
            this.CB_LUA_DevMode = new System.Windows.Forms.CheckBox();
            this.CB_LUA_Console = new System.Windows.Forms.CheckBox();
            this.L_LUA_SETTINGS = new System.Windows.Forms.Label();
            this.CB_LUA_NoWarnings = new System.Windows.Forms.CheckBox();
            this.CBDevMode = new System.Windows.Forms.CheckBox();
            this.CB_LUA_LoadLibrary = new System.Windows.Forms.CheckBox();
            this.CB_LoadLibrary = new System.Windows.Forms.CheckBox();
            this.CBRemoveMapSizeLimit = new System.Windows.Forms.CheckBox();
            this.L_JASS_SETTINGS = new System.Windows.Forms.Label();
            this.CB_JASS_DevMode = new System.Windows.Forms.CheckBox();
            this.CB_JASS_LogActions = new System.Windows.Forms.CheckBox();
            this.CB_AS_LoadLibrary = new System.Windows.Forms.CheckBox();
            this.L_AS_SETTINGS = new System.Windows.Forms.Label();
            this.CB_AS_DevMode = new System.Windows.Forms.CheckBox();
            this.CB_AS_NoWarnings = new System.Windows.Forms.CheckBox();
            this.CB_AS_Console = new System.Windows.Forms.CheckBox();
            this.TBL_UjAPI = new System.Windows.Forms.TableLayoutPanel();
            this.CBBorderless = new System.Windows.Forms.CheckBox();
            this.CBWindowed = new System.Windows.Forms.CheckBox();
            this.CB_FastMenu = new System.Windows.Forms.CheckBox();
            this.TBL_Jass = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_AngelScript = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_LUA = new System.Windows.Forms.TableLayoutPanel();
            this.TBL_UjAPI.SuspendLayout();
            this.TBL_Jass.SuspendLayout();
            this.TBL_AngelScript.SuspendLayout();
            this.TBL_LUA.SuspendLayout();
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
            // CBMultiWindow
            // 
            this.CBMultiWindow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBMultiWindow.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBMultiWindow.Location = new System.Drawing.Point(140, 3);
            this.CBMultiWindow.Name = "CBMultiWindow";
            this.CBMultiWindow.Size = new System.Drawing.Size(138, 24);
            this.CBMultiWindow.TabIndex = 7;
            this.CBMultiWindow.Tag = "";
            this.CBMultiWindow.Text = "Multi-Window";
            this.CBMultiWindow.UseVisualStyleBackColor = true;
            // 
            // CB_LUA_DevMode
            // 
            this.CB_LUA_DevMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_LUA_DevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LUA_DevMode.Location = new System.Drawing.Point(158, 3);
            this.CB_LUA_DevMode.Name = "CB_LUA_DevMode";
            this.CB_LUA_DevMode.Size = new System.Drawing.Size(149, 24);
            this.CB_LUA_DevMode.TabIndex = 8;
            this.CB_LUA_DevMode.Tag = "";
            this.CB_LUA_DevMode.Text = "Dev Mode";
            this.CB_LUA_DevMode.UseVisualStyleBackColor = true;
            // 
            // CB_LUA_Console
            // 
            this.CB_LUA_Console.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_LUA_Console.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LUA_Console.Location = new System.Drawing.Point(313, 3);
            this.CB_LUA_Console.Name = "CB_LUA_Console";
            this.CB_LUA_Console.Size = new System.Drawing.Size(149, 24);
            this.CB_LUA_Console.TabIndex = 9;
            this.CB_LUA_Console.Tag = "";
            this.CB_LUA_Console.Text = "Console";
            this.CB_LUA_Console.UseVisualStyleBackColor = true;
            // 
            // L_LUA_SETTINGS
            // 
            this.L_LUA_SETTINGS.AutoSize = true;
            this.L_LUA_SETTINGS.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_LUA_SETTINGS.Location = new System.Drawing.Point(27, 380);
            this.L_LUA_SETTINGS.Name = "L_LUA_SETTINGS";
            this.L_LUA_SETTINGS.Size = new System.Drawing.Size(137, 23);
            this.L_LUA_SETTINGS.TabIndex = 10;
            this.L_LUA_SETTINGS.Text = "LUA SETTINGS";
            // 
            // CB_LUA_NoWarnings
            // 
            this.CB_LUA_NoWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_LUA_NoWarnings.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LUA_NoWarnings.Location = new System.Drawing.Point(468, 3);
            this.CB_LUA_NoWarnings.Name = "CB_LUA_NoWarnings";
            this.CB_LUA_NoWarnings.Size = new System.Drawing.Size(149, 24);
            this.CB_LUA_NoWarnings.TabIndex = 11;
            this.CB_LUA_NoWarnings.Tag = "";
            this.CB_LUA_NoWarnings.Text = "No Warnings";
            this.CB_LUA_NoWarnings.UseVisualStyleBackColor = true;
            // 
            // CBDevMode
            // 
            this.CBDevMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBDevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBDevMode.Location = new System.Drawing.Point(3, 33);
            this.CBDevMode.Name = "CBDevMode";
            this.CBDevMode.Size = new System.Drawing.Size(131, 24);
            this.CBDevMode.TabIndex = 12;
            this.CBDevMode.Tag = "";
            this.CBDevMode.Text = "Dev Mode";
            this.CBDevMode.UseVisualStyleBackColor = true;
            // 
            // CB_LUA_LoadLibrary
            // 
            this.CB_LUA_LoadLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_LUA_LoadLibrary.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_LUA_LoadLibrary.Location = new System.Drawing.Point(3, 3);
            this.CB_LUA_LoadLibrary.Name = "CB_LUA_LoadLibrary";
            this.CB_LUA_LoadLibrary.Size = new System.Drawing.Size(149, 24);
            this.CB_LUA_LoadLibrary.TabIndex = 13;
            this.CB_LUA_LoadLibrary.Tag = "";
            this.CB_LUA_LoadLibrary.Text = "Load Library";
            this.CB_LUA_LoadLibrary.UseVisualStyleBackColor = true;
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
            this.CB_LoadLibrary.TabIndex = 14;
            this.CB_LoadLibrary.Tag = "";
            this.CB_LoadLibrary.Text = "Load Library";
            this.CB_LoadLibrary.UseVisualStyleBackColor = true;
            // 
            // CBRemoveMapSizeLimit
            // 
            this.CBRemoveMapSizeLimit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBRemoveMapSizeLimit.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBRemoveMapSizeLimit.Location = new System.Drawing.Point(434, 3);
            this.CBRemoveMapSizeLimit.Name = "CBRemoveMapSizeLimit";
            this.CBRemoveMapSizeLimit.Size = new System.Drawing.Size(183, 24);
            this.CBRemoveMapSizeLimit.TabIndex = 15;
            this.CBRemoveMapSizeLimit.Tag = "";
            this.CBRemoveMapSizeLimit.Text = "Remove Map Size Limit";
            this.CBRemoveMapSizeLimit.UseVisualStyleBackColor = true;
            // 
            // L_JASS_SETTINGS
            // 
            this.L_JASS_SETTINGS.AutoSize = true;
            this.L_JASS_SETTINGS.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_JASS_SETTINGS.Location = new System.Drawing.Point(27, 220);
            this.L_JASS_SETTINGS.Name = "L_JASS_SETTINGS";
            this.L_JASS_SETTINGS.Size = new System.Drawing.Size(149, 23);
            this.L_JASS_SETTINGS.TabIndex = 16;
            this.L_JASS_SETTINGS.Text = "JASS SETTINGS";
            // 
            // CB_JASS_DevMode
            // 
            this.CB_JASS_DevMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_JASS_DevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_JASS_DevMode.Location = new System.Drawing.Point(3, 3);
            this.CB_JASS_DevMode.Name = "CB_JASS_DevMode";
            this.CB_JASS_DevMode.Size = new System.Drawing.Size(149, 24);
            this.CB_JASS_DevMode.TabIndex = 17;
            this.CB_JASS_DevMode.Tag = "";
            this.CB_JASS_DevMode.Text = "Dev Mode";
            this.CB_JASS_DevMode.UseVisualStyleBackColor = true;
            // 
            // CB_JASS_LogActions
            // 
            this.CB_JASS_LogActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_JASS_LogActions.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_JASS_LogActions.Location = new System.Drawing.Point(158, 3);
            this.CB_JASS_LogActions.Name = "CB_JASS_LogActions";
            this.CB_JASS_LogActions.Size = new System.Drawing.Size(149, 24);
            this.CB_JASS_LogActions.TabIndex = 18;
            this.CB_JASS_LogActions.Tag = "";
            this.CB_JASS_LogActions.Text = "Log Actions";
            this.CB_JASS_LogActions.UseVisualStyleBackColor = true;
            // 
            // CB_AS_LoadLibrary
            // 
            this.CB_AS_LoadLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_AS_LoadLibrary.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_AS_LoadLibrary.Location = new System.Drawing.Point(3, 3);
            this.CB_AS_LoadLibrary.Name = "CB_AS_LoadLibrary";
            this.CB_AS_LoadLibrary.Size = new System.Drawing.Size(149, 24);
            this.CB_AS_LoadLibrary.TabIndex = 20;
            this.CB_AS_LoadLibrary.Tag = "";
            this.CB_AS_LoadLibrary.Text = "Load Library";
            this.CB_AS_LoadLibrary.UseVisualStyleBackColor = true;
            // 
            // L_AS_SETTINGS
            // 
            this.L_AS_SETTINGS.AutoSize = true;
            this.L_AS_SETTINGS.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.L_AS_SETTINGS.Location = new System.Drawing.Point(27, 300);
            this.L_AS_SETTINGS.Name = "L_AS_SETTINGS";
            this.L_AS_SETTINGS.Size = new System.Drawing.Size(219, 23);
            this.L_AS_SETTINGS.TabIndex = 19;
            this.L_AS_SETTINGS.Text = "ANGELSCRIPT SETTINGS";
            // 
            // CB_AS_DevMode
            // 
            this.CB_AS_DevMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_AS_DevMode.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_AS_DevMode.Location = new System.Drawing.Point(158, 3);
            this.CB_AS_DevMode.Name = "CB_AS_DevMode";
            this.CB_AS_DevMode.Size = new System.Drawing.Size(149, 24);
            this.CB_AS_DevMode.TabIndex = 21;
            this.CB_AS_DevMode.Tag = "";
            this.CB_AS_DevMode.Text = "Dev Mode";
            this.CB_AS_DevMode.UseVisualStyleBackColor = true;
            // 
            // CB_AS_NoWarnings
            // 
            this.CB_AS_NoWarnings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_AS_NoWarnings.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_AS_NoWarnings.Location = new System.Drawing.Point(468, 3);
            this.CB_AS_NoWarnings.Name = "CB_AS_NoWarnings";
            this.CB_AS_NoWarnings.Size = new System.Drawing.Size(149, 24);
            this.CB_AS_NoWarnings.TabIndex = 22;
            this.CB_AS_NoWarnings.Tag = "";
            this.CB_AS_NoWarnings.Text = "No Warnings";
            this.CB_AS_NoWarnings.UseVisualStyleBackColor = true;
            // 
            // CB_AS_Console
            // 
            this.CB_AS_Console.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_AS_Console.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_AS_Console.Location = new System.Drawing.Point(313, 3);
            this.CB_AS_Console.Name = "CB_AS_Console";
            this.CB_AS_Console.Size = new System.Drawing.Size(149, 24);
            this.CB_AS_Console.TabIndex = 23;
            this.CB_AS_Console.Tag = "";
            this.CB_AS_Console.Text = "Console";
            this.CB_AS_Console.UseVisualStyleBackColor = true;
            // 
            // TBL_UjAPI
            // 
            this.TBL_UjAPI.ColumnCount = 4;
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.22222F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23.23232F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 24.24242F));
            this.TBL_UjAPI.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30.30303F));
            this.TBL_UjAPI.Controls.Add(this.CBBorderless, 2, 1);
            this.TBL_UjAPI.Controls.Add(this.CBWindowed, 1, 1);
            this.TBL_UjAPI.Controls.Add(this.CB_LoadLibrary, 0, 0);
            this.TBL_UjAPI.Controls.Add(this.CBDevMode, 0, 1);
            this.TBL_UjAPI.Controls.Add(this.CBMultiWindow, 1, 0);
            this.TBL_UjAPI.Controls.Add(this.CBRemoveMapSizeLimit, 3, 0);
            this.TBL_UjAPI.Controls.Add(this.CB_FastMenu, 2, 0);
            this.TBL_UjAPI.Location = new System.Drawing.Point(30, 140);
            this.TBL_UjAPI.Name = "TBL_UjAPI";
            this.TBL_UjAPI.RowCount = 2;
            this.TBL_UjAPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UjAPI.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.TBL_UjAPI.Size = new System.Drawing.Size(620, 60);
            this.TBL_UjAPI.TabIndex = 24;
            // 
            // CBBorderless
            // 
            this.CBBorderless.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBBorderless.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBBorderless.Location = new System.Drawing.Point(284, 33);
            this.CBBorderless.Name = "CBBorderless";
            this.CBBorderless.Size = new System.Drawing.Size(144, 24);
            this.CBBorderless.TabIndex = 18;
            this.CBBorderless.Tag = "";
            this.CBBorderless.Text = "Borderless";
            this.CBBorderless.UseVisualStyleBackColor = true;
            // 
            // CBWindowed
            // 
            this.CBWindowed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CBWindowed.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CBWindowed.Location = new System.Drawing.Point(140, 33);
            this.CBWindowed.Name = "CBWindowed";
            this.CBWindowed.Size = new System.Drawing.Size(138, 24);
            this.CBWindowed.TabIndex = 17;
            this.CBWindowed.Tag = "";
            this.CBWindowed.Text = "Windowed";
            this.CBWindowed.UseVisualStyleBackColor = true;
            // 
            // CB_FastMenu
            // 
            this.CB_FastMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CB_FastMenu.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_FastMenu.Location = new System.Drawing.Point(284, 3);
            this.CB_FastMenu.Name = "CB_FastMenu";
            this.CB_FastMenu.Size = new System.Drawing.Size(144, 24);
            this.CB_FastMenu.TabIndex = 16;
            this.CB_FastMenu.Tag = "";
            this.CB_FastMenu.Text = "Fast Menu";
            this.CB_FastMenu.UseVisualStyleBackColor = true;
            // 
            // TBL_Jass
            // 
            this.TBL_Jass.ColumnCount = 4;
            this.TBL_Jass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_Jass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_Jass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_Jass.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_Jass.Controls.Add(this.CB_JASS_DevMode, 0, 0);
            this.TBL_Jass.Controls.Add(this.CB_JASS_LogActions, 1, 0);
            this.TBL_Jass.Location = new System.Drawing.Point(30, 250);
            this.TBL_Jass.Name = "TBL_Jass";
            this.TBL_Jass.RowCount = 1;
            this.TBL_Jass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_Jass.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TBL_Jass.Size = new System.Drawing.Size(620, 30);
            this.TBL_Jass.TabIndex = 25;
            // 
            // TBL_AngelScript
            // 
            this.TBL_AngelScript.ColumnCount = 4;
            this.TBL_AngelScript.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_AngelScript.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_AngelScript.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_AngelScript.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_AngelScript.Controls.Add(this.CB_AS_LoadLibrary, 0, 0);
            this.TBL_AngelScript.Controls.Add(this.CB_AS_DevMode, 1, 0);
            this.TBL_AngelScript.Controls.Add(this.CB_AS_Console, 2, 0);
            this.TBL_AngelScript.Controls.Add(this.CB_AS_NoWarnings, 3, 0);
            this.TBL_AngelScript.Location = new System.Drawing.Point(30, 330);
            this.TBL_AngelScript.Name = "TBL_AngelScript";
            this.TBL_AngelScript.RowCount = 1;
            this.TBL_AngelScript.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_AngelScript.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.TBL_AngelScript.Size = new System.Drawing.Size(620, 30);
            this.TBL_AngelScript.TabIndex = 26;
            // 
            // TBL_LUA
            // 
            this.TBL_LUA.ColumnCount = 4;
            this.TBL_LUA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_LUA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_LUA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_LUA.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TBL_LUA.Controls.Add(this.CB_LUA_LoadLibrary, 0, 0);
            this.TBL_LUA.Controls.Add(this.CB_LUA_DevMode, 1, 0);
            this.TBL_LUA.Controls.Add(this.CB_LUA_Console, 2, 0);
            this.TBL_LUA.Controls.Add(this.CB_LUA_NoWarnings, 3, 0);
            this.TBL_LUA.Location = new System.Drawing.Point(30, 410);
            this.TBL_LUA.Name = "TBL_LUA";
            this.TBL_LUA.RowCount = 1;
            this.TBL_LUA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TBL_LUA.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.TBL_LUA.Size = new System.Drawing.Size(620, 30);
            this.TBL_LUA.TabIndex = 27;
            // 
            // WarcraftSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(654, 461);
            this.Controls.Add(this.TBL_LUA);
            this.Controls.Add(this.TBL_AngelScript);
            this.Controls.Add(this.TBL_Jass);
            this.Controls.Add(this.TBL_UjAPI);
            this.Controls.Add(this.L_AS_SETTINGS);
            this.Controls.Add(this.L_JASS_SETTINGS);
            this.Controls.Add(this.L_LUA_SETTINGS);
            this.Controls.Add(this.TBCmdLineArgs);
            this.Controls.Add(this.CBCmdLineArgs);
            this.Controls.Add(this.BSetInstallPath);
            this.Controls.Add(this.TBInstallPath);
            this.Controls.Add(this.LInstallPath);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WarcraftSettings";
            this.Text = "Warcraft Settings";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OnFormClosed);
            this.Load += new System.EventHandler(this.OnFormLoad);
            this.TBL_UjAPI.ResumeLayout(false);
            this.TBL_Jass.ResumeLayout(false);
            this.TBL_AngelScript.ResumeLayout(false);
            this.TBL_LUA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
