namespace FC_MOD_Manager
{
    public partial class Options
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox AddressGroupBox;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox txtUrl;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.GroupBox DirectoriesGroupBox;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox txtMainPath;
        private System.Windows.Forms.Label lblFCpath;
        private System.Windows.Forms.GroupBox OtherGroupBox;
        private System.Windows.Forms.CheckBox chbRememberLastMod;
        private System.Windows.Forms.GroupBox RunGroupBox;
        private System.Windows.Forms.RadioButton rbClose;
        private System.Windows.Forms.RadioButton rbMinimizeToTry;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox PasswordGroupBox;
        private System.Windows.Forms.TextBox txtReNewPassword;
        private System.Windows.Forms.Label lblRetypeNewPassword;
        private System.Windows.Forms.TextBox txtNewPassword;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.TextBox txtCurrentPassword;
        private System.Windows.Forms.Label lblCurrentPassword;
        private System.Windows.Forms.GroupBox UserInfoGroupBox;
        private System.Windows.Forms.CheckBox chbRemeberPassword;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.TextBox txtLastName;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.TextBox txtFirstName;
        private System.Windows.Forms.FolderBrowserDialog dBrowserFolder;
        private System.Windows.Forms.Button btnBrowseSDK;
        private System.Windows.Forms.TextBox txtSdkPath;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox chbLoginOnStartup;
        private System.Windows.Forms.RadioButton rbDoNothing;
        private System.Windows.Forms.RadioButton rbMinimize;
        private System.Windows.Forms.Button btnServerAvailability;
        private System.Windows.Forms.GroupBox LocalizationGroupBox;
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.ComboBox LocalizationComboBox;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.LocalizationGroupBox = new System.Windows.Forms.GroupBox();
            this.btnApply = new System.Windows.Forms.Button();
            this.LocalizationComboBox = new System.Windows.Forms.ComboBox();
            this.RunGroupBox = new System.Windows.Forms.GroupBox();
            this.rbDoNothing = new System.Windows.Forms.RadioButton();
            this.rbMinimize = new System.Windows.Forms.RadioButton();
            this.rbClose = new System.Windows.Forms.RadioButton();
            this.rbMinimizeToTry = new System.Windows.Forms.RadioButton();
            this.OtherGroupBox = new System.Windows.Forms.GroupBox();
            this.chbLoginOnStartup = new System.Windows.Forms.CheckBox();
            this.chbRemeberPassword = new System.Windows.Forms.CheckBox();
            this.chbRememberLastMod = new System.Windows.Forms.CheckBox();
            this.DirectoriesGroupBox = new System.Windows.Forms.GroupBox();
            this.btnBrowseSDK = new System.Windows.Forms.Button();
            this.txtSdkPath = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.txtMainPath = new System.Windows.Forms.TextBox();
            this.lblFCpath = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnServerAvailability = new System.Windows.Forms.Button();
            this.AddressGroupBox = new System.Windows.Forms.GroupBox();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.txtUrl = new System.Windows.Forms.TextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.UserInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.txtLastName = new System.Windows.Forms.TextBox();
            this.lblLastName = new System.Windows.Forms.Label();
            this.txtFirstName = new System.Windows.Forms.TextBox();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.PasswordGroupBox = new System.Windows.Forms.GroupBox();
            this.txtReNewPassword = new System.Windows.Forms.TextBox();
            this.lblRetypeNewPassword = new System.Windows.Forms.Label();
            this.txtNewPassword = new System.Windows.Forms.TextBox();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtCurrentPassword = new System.Windows.Forms.TextBox();
            this.lblCurrentPassword = new System.Windows.Forms.Label();
            this.dBrowserFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.LocalizationGroupBox.SuspendLayout();
            this.RunGroupBox.SuspendLayout();
            this.OtherGroupBox.SuspendLayout();
            this.DirectoriesGroupBox.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.AddressGroupBox.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.UserInfoGroupBox.SuspendLayout();
            this.PasswordGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(251, 309);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(170, 309);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Cancel";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tabPage2);
            this.tabControl.Controls.Add(this.tabPage3);
            this.tabControl.Location = new System.Drawing.Point(13, 13);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(313, 290);
            this.tabControl.TabIndex = 2;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.LocalizationGroupBox);
            this.tabPage1.Controls.Add(this.RunGroupBox);
            this.tabPage1.Controls.Add(this.OtherGroupBox);
            this.tabPage1.Controls.Add(this.DirectoriesGroupBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(305, 264);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Main";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // LocalizationGroupBox
            // 
            this.LocalizationGroupBox.Controls.Add(this.btnApply);
            this.LocalizationGroupBox.Controls.Add(this.LocalizationComboBox);
            this.LocalizationGroupBox.Location = new System.Drawing.Point(6, 72);
            this.LocalizationGroupBox.Name = "LocalizationGroupBox";
            this.LocalizationGroupBox.Size = new System.Drawing.Size(293, 44);
            this.LocalizationGroupBox.TabIndex = 4;
            this.LocalizationGroupBox.TabStop = false;
            this.LocalizationGroupBox.Text = "Localization";
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(212, 13);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 5;
            this.btnApply.Text = "Apply";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // LocalizationComboBox
            // 
            this.LocalizationComboBox.FormattingEnabled = true;
            this.LocalizationComboBox.Location = new System.Drawing.Point(7, 14);
            this.LocalizationComboBox.Name = "LocalizationComboBox";
            this.LocalizationComboBox.Size = new System.Drawing.Size(199, 21);
            this.LocalizationComboBox.TabIndex = 0;
            // 
            // RunGroupBox
            // 
            this.RunGroupBox.Controls.Add(this.rbDoNothing);
            this.RunGroupBox.Controls.Add(this.rbMinimize);
            this.RunGroupBox.Controls.Add(this.rbClose);
            this.RunGroupBox.Controls.Add(this.rbMinimizeToTry);
            this.RunGroupBox.Location = new System.Drawing.Point(4, 197);
            this.RunGroupBox.Name = "RunGroupBox";
            this.RunGroupBox.Size = new System.Drawing.Size(295, 61);
            this.RunGroupBox.TabIndex = 3;
            this.RunGroupBox.TabStop = false;
            this.RunGroupBox.Text = "On run modification";
            // 
            // rbDoNothing
            // 
            this.rbDoNothing.AutoSize = true;
            this.rbDoNothing.Checked = true;
            this.rbDoNothing.Location = new System.Drawing.Point(154, 38);
            this.rbDoNothing.Name = "rbDoNothing";
            this.rbDoNothing.Size = new System.Drawing.Size(77, 17);
            this.rbDoNothing.TabIndex = 3;
            this.rbDoNothing.TabStop = true;
            this.rbDoNothing.Text = "Do nothing";
            this.rbDoNothing.UseVisualStyleBackColor = true;
            this.rbDoNothing.CheckedChanged += new System.EventHandler(this.OnRunModeChanged);
            // 
            // rbMinimize
            // 
            this.rbMinimize.AutoSize = true;
            this.rbMinimize.Location = new System.Drawing.Point(9, 19);
            this.rbMinimize.Name = "rbMinimize";
            this.rbMinimize.Size = new System.Drawing.Size(65, 17);
            this.rbMinimize.TabIndex = 0;
            this.rbMinimize.Text = "Minimize";
            this.rbMinimize.UseVisualStyleBackColor = true;
            this.rbMinimize.CheckedChanged += new System.EventHandler(this.OnRunModeChanged);
            // 
            // rbClose
            // 
            this.rbClose.AutoSize = true;
            this.rbClose.Location = new System.Drawing.Point(154, 19);
            this.rbClose.Name = "rbClose";
            this.rbClose.Size = new System.Drawing.Size(51, 17);
            this.rbClose.TabIndex = 2;
            this.rbClose.Text = "Close";
            this.rbClose.UseVisualStyleBackColor = true;
            this.rbClose.CheckedChanged += new System.EventHandler(this.OnRunModeChanged);
            // 
            // rbMinimizeToTry
            // 
            this.rbMinimizeToTry.AutoSize = true;
            this.rbMinimizeToTry.Location = new System.Drawing.Point(9, 38);
            this.rbMinimizeToTry.Name = "rbMinimizeToTry";
            this.rbMinimizeToTry.Size = new System.Drawing.Size(91, 17);
            this.rbMinimizeToTry.TabIndex = 1;
            this.rbMinimizeToTry.Text = "Minimize to try";
            this.rbMinimizeToTry.UseVisualStyleBackColor = true;
            this.rbMinimizeToTry.CheckedChanged += new System.EventHandler(this.OnRunModeChanged);
            // 
            // OtherGroupBox
            // 
            this.OtherGroupBox.Controls.Add(this.chbLoginOnStartup);
            this.OtherGroupBox.Controls.Add(this.chbRemeberPassword);
            this.OtherGroupBox.Controls.Add(this.chbRememberLastMod);
            this.OtherGroupBox.Location = new System.Drawing.Point(6, 122);
            this.OtherGroupBox.Name = "OtherGroupBox";
            this.OtherGroupBox.Size = new System.Drawing.Size(293, 68);
            this.OtherGroupBox.TabIndex = 2;
            this.OtherGroupBox.TabStop = false;
            this.OtherGroupBox.Text = "Other";
            // 
            // chbLoginOnStartup
            // 
            this.chbLoginOnStartup.AutoSize = true;
            this.chbLoginOnStartup.Location = new System.Drawing.Point(152, 43);
            this.chbLoginOnStartup.Name = "chbLoginOnStartup";
            this.chbLoginOnStartup.Size = new System.Drawing.Size(102, 17);
            this.chbLoginOnStartup.TabIndex = 3;
            this.chbLoginOnStartup.Text = "Login on startup";
            this.chbLoginOnStartup.UseVisualStyleBackColor = true;
            // 
            // chbRemeberPassword
            // 
            this.chbRemeberPassword.AutoSize = true;
            this.chbRemeberPassword.Location = new System.Drawing.Point(5, 43);
            this.chbRemeberPassword.Name = "chbRemeberPassword";
            this.chbRemeberPassword.Size = new System.Drawing.Size(126, 17);
            this.chbRemeberPassword.TabIndex = 2;
            this.chbRemeberPassword.Text = "Remember login data";
            this.chbRemeberPassword.UseVisualStyleBackColor = true;
            // 
            // chbRememberLastMod
            // 
            this.chbRememberLastMod.AutoSize = true;
            this.chbRememberLastMod.Checked = true;
            this.chbRememberLastMod.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbRememberLastMod.Location = new System.Drawing.Point(5, 20);
            this.chbRememberLastMod.Name = "chbRememberLastMod";
            this.chbRememberLastMod.Size = new System.Drawing.Size(198, 17);
            this.chbRememberLastMod.TabIndex = 0;
            this.chbRememberLastMod.Text = "Remember last selected modification";
            this.chbRememberLastMod.UseVisualStyleBackColor = true;
            // 
            // DirectoriesGroupBox
            // 
            this.DirectoriesGroupBox.Controls.Add(this.btnBrowseSDK);
            this.DirectoriesGroupBox.Controls.Add(this.txtSdkPath);
            this.DirectoriesGroupBox.Controls.Add(this.label9);
            this.DirectoriesGroupBox.Controls.Add(this.btnBrowse);
            this.DirectoriesGroupBox.Controls.Add(this.txtMainPath);
            this.DirectoriesGroupBox.Controls.Add(this.lblFCpath);
            this.DirectoriesGroupBox.Location = new System.Drawing.Point(6, 6);
            this.DirectoriesGroupBox.Name = "DirectoriesGroupBox";
            this.DirectoriesGroupBox.Size = new System.Drawing.Size(293, 60);
            this.DirectoriesGroupBox.TabIndex = 0;
            this.DirectoriesGroupBox.TabStop = false;
            this.DirectoriesGroupBox.Text = "Directories";
            // 
            // btnBrowseSDK
            // 
            this.btnBrowseSDK.Enabled = false;
            this.btnBrowseSDK.Location = new System.Drawing.Point(212, 80);
            this.btnBrowseSDK.Name = "btnBrowseSDK";
            this.btnBrowseSDK.Size = new System.Drawing.Size(75, 23);
            this.btnBrowseSDK.TabIndex = 4;
            this.btnBrowseSDK.Text = "Browse";
            this.btnBrowseSDK.UseVisualStyleBackColor = true;
            this.btnBrowseSDK.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtSdkPath
            // 
            this.txtSdkPath.Enabled = false;
            this.txtSdkPath.Location = new System.Drawing.Point(7, 82);
            this.txtSdkPath.Name = "txtSdkPath";
            this.txtSdkPath.Size = new System.Drawing.Size(201, 20);
            this.txtSdkPath.TabIndex = 3;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Location = new System.Drawing.Point(4, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(143, 13);
            this.label9.TabIndex = 3;
            this.label9.Text = "CryENGINE MOD SDK path:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(212, 30);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 2;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // txtMainPath
            // 
            this.txtMainPath.Location = new System.Drawing.Point(7, 32);
            this.txtMainPath.Name = "txtMainPath";
            this.txtMainPath.Size = new System.Drawing.Size(201, 20);
            this.txtMainPath.TabIndex = 1;
            // 
            // lblFCpath
            // 
            this.lblFCpath.Location = new System.Drawing.Point(4, 16);
            this.lblFCpath.Name = "lblFCpath";
            this.lblFCpath.Size = new System.Drawing.Size(283, 13);
            this.lblFCpath.TabIndex = 0;
            this.lblFCpath.Text = "FarCry main path:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnServerAvailability);
            this.tabPage2.Controls.Add(this.AddressGroupBox);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(305, 264);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Server";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnServerAvailability
            // 
            this.btnServerAvailability.Location = new System.Drawing.Point(153, 235);
            this.btnServerAvailability.Name = "btnServerAvailability";
            this.btnServerAvailability.Size = new System.Drawing.Size(146, 23);
            this.btnServerAvailability.TabIndex = 1;
            this.btnServerAvailability.Text = "Check Host Availability";
            this.btnServerAvailability.UseVisualStyleBackColor = true;
            this.btnServerAvailability.Click += new System.EventHandler(this.btnServerAvailability_Click);
            // 
            // AddressGroupBox
            // 
            this.AddressGroupBox.Controls.Add(this.txtPort);
            this.AddressGroupBox.Controls.Add(this.lblPort);
            this.AddressGroupBox.Controls.Add(this.txtUrl);
            this.AddressGroupBox.Controls.Add(this.lblHost);
            this.AddressGroupBox.Location = new System.Drawing.Point(7, 7);
            this.AddressGroupBox.Name = "AddressGroupBox";
            this.AddressGroupBox.Size = new System.Drawing.Size(292, 77);
            this.AddressGroupBox.TabIndex = 0;
            this.AddressGroupBox.TabStop = false;
            this.AddressGroupBox.Text = "Address";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(61, 51);
            this.txtPort.Name = "txtPort";
            this.txtPort.Size = new System.Drawing.Size(225, 20);
            this.txtPort.TabIndex = 3;
            this.txtPort.Text = "1300";
            // 
            // lblPort
            // 
            this.lblPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPort.Location = new System.Drawing.Point(6, 54);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(54, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port:";
            this.lblPort.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUrl
            // 
            this.txtUrl.Location = new System.Drawing.Point(61, 25);
            this.txtUrl.Name = "txtUrl";
            this.txtUrl.Size = new System.Drawing.Size(225, 20);
            this.txtUrl.TabIndex = 1;
            this.txtUrl.Text = "localhost";
            // 
            // lblHost
            // 
            this.lblHost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHost.Location = new System.Drawing.Point(5, 28);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(55, 13);
            this.lblHost.TabIndex = 0;
            this.lblHost.Text = "Host:";
            this.lblHost.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.UserInfoGroupBox);
            this.tabPage3.Controls.Add(this.PasswordGroupBox);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(305, 264);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "User";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // UserInfoGroupBox
            // 
            this.UserInfoGroupBox.Controls.Add(this.txtLastName);
            this.UserInfoGroupBox.Controls.Add(this.lblLastName);
            this.UserInfoGroupBox.Controls.Add(this.txtFirstName);
            this.UserInfoGroupBox.Controls.Add(this.lblFirstName);
            this.UserInfoGroupBox.Location = new System.Drawing.Point(3, 107);
            this.UserInfoGroupBox.Name = "UserInfoGroupBox";
            this.UserInfoGroupBox.Size = new System.Drawing.Size(298, 77);
            this.UserInfoGroupBox.TabIndex = 2;
            this.UserInfoGroupBox.TabStop = false;
            this.UserInfoGroupBox.Text = "User informatiom";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new System.Drawing.Point(73, 51);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new System.Drawing.Size(219, 20);
            this.txtLastName.TabIndex = 8;
            // 
            // lblLastName
            // 
            this.lblLastName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblLastName.Location = new System.Drawing.Point(6, 54);
            this.lblLastName.Name = "lblLastName";
            this.lblLastName.Size = new System.Drawing.Size(66, 13);
            this.lblLastName.TabIndex = 7;
            this.lblLastName.Text = "Last name:";
            this.lblLastName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new System.Drawing.Point(73, 25);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new System.Drawing.Size(219, 20);
            this.txtFirstName.TabIndex = 6;
            // 
            // lblFirstName
            // 
            this.lblFirstName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFirstName.Location = new System.Drawing.Point(7, 28);
            this.lblFirstName.Name = "lblFirstName";
            this.lblFirstName.Size = new System.Drawing.Size(65, 13);
            this.lblFirstName.TabIndex = 0;
            this.lblFirstName.Text = "First name:";
            this.lblFirstName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // PasswordGroupBox
            // 
            this.PasswordGroupBox.Controls.Add(this.txtReNewPassword);
            this.PasswordGroupBox.Controls.Add(this.lblRetypeNewPassword);
            this.PasswordGroupBox.Controls.Add(this.txtNewPassword);
            this.PasswordGroupBox.Controls.Add(this.lblNewPassword);
            this.PasswordGroupBox.Controls.Add(this.txtCurrentPassword);
            this.PasswordGroupBox.Controls.Add(this.lblCurrentPassword);
            this.PasswordGroupBox.Location = new System.Drawing.Point(3, 3);
            this.PasswordGroupBox.Name = "PasswordGroupBox";
            this.PasswordGroupBox.Size = new System.Drawing.Size(299, 98);
            this.PasswordGroupBox.TabIndex = 1;
            this.PasswordGroupBox.TabStop = false;
            this.PasswordGroupBox.Text = "Change password";
            // 
            // txtReNewPassword
            // 
            this.txtReNewPassword.Location = new System.Drawing.Point(155, 72);
            this.txtReNewPassword.Name = "txtReNewPassword";
            this.txtReNewPassword.Size = new System.Drawing.Size(138, 20);
            this.txtReNewPassword.TabIndex = 5;
            // 
            // lblRetypeNewPassword
            // 
            this.lblRetypeNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRetypeNewPassword.Location = new System.Drawing.Point(9, 75);
            this.lblRetypeNewPassword.Name = "lblRetypeNewPassword";
            this.lblRetypeNewPassword.Size = new System.Drawing.Size(145, 17);
            this.lblRetypeNewPassword.TabIndex = 4;
            this.lblRetypeNewPassword.Text = "Retype new password:";
            this.lblRetypeNewPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.Location = new System.Drawing.Point(155, 46);
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.Size = new System.Drawing.Size(138, 20);
            this.txtNewPassword.TabIndex = 3;
            // 
            // lblNewPassword
            // 
            this.lblNewPassword.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNewPassword.CausesValidation = false;
            this.lblNewPassword.Location = new System.Drawing.Point(9, 49);
            this.lblNewPassword.Name = "lblNewPassword";
            this.lblNewPassword.Size = new System.Drawing.Size(145, 17);
            this.lblNewPassword.TabIndex = 2;
            this.lblNewPassword.Text = "New password:";
            this.lblNewPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCurrentPassword
            // 
            this.txtCurrentPassword.Location = new System.Drawing.Point(155, 20);
            this.txtCurrentPassword.Name = "txtCurrentPassword";
            this.txtCurrentPassword.Size = new System.Drawing.Size(138, 20);
            this.txtCurrentPassword.TabIndex = 1;
            // 
            // lblCurrentPassword
            // 
            this.lblCurrentPassword.Location = new System.Drawing.Point(6, 23);
            this.lblCurrentPassword.Name = "lblCurrentPassword";
            this.lblCurrentPassword.Size = new System.Drawing.Size(148, 17);
            this.lblCurrentPassword.TabIndex = 0;
            this.lblCurrentPassword.Text = "Current password:";
            this.lblCurrentPassword.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dBrowserFolder
            // 
            this.dBrowserFolder.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(338, 344);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Options";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.LocalizationGroupBox.ResumeLayout(false);
            this.RunGroupBox.ResumeLayout(false);
            this.RunGroupBox.PerformLayout();
            this.OtherGroupBox.ResumeLayout(false);
            this.OtherGroupBox.PerformLayout();
            this.DirectoriesGroupBox.ResumeLayout(false);
            this.DirectoriesGroupBox.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.AddressGroupBox.ResumeLayout(false);
            this.AddressGroupBox.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.UserInfoGroupBox.ResumeLayout(false);
            this.UserInfoGroupBox.PerformLayout();
            this.PasswordGroupBox.ResumeLayout(false);
            this.PasswordGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
