namespace FC_MOD_Manager
{
    public partial class NewMod
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabInformation = new System.Windows.Forms.TabPage();
            this.tabInclude = new System.Windows.Forms.TabPage();
            this.tabFeatures = new System.Windows.Forms.TabPage();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new System.Windows.Forms.TextBox();
            this.chbIsFeature = new System.Windows.Forms.CheckBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.txtTitle = new System.Windows.Forms.TextBox();
            this.lblAuthor = new System.Windows.Forms.Label();
            this.txtAuthor = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.grpCover = new System.Windows.Forms.GroupBox();
            this.picCover = new System.Windows.Forms.PictureBox();
            this.txtCover = new System.Windows.Forms.TextBox();
            this.btnCover = new System.Windows.Forms.Button();
            this.lstInclude = new System.Windows.Forms.ListBox();
            this.lblIncFileCount = new System.Windows.Forms.Label();
            this.btnFiles = new System.Windows.Forms.Button();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.grpPak = new System.Windows.Forms.GroupBox();
            this.lstPakEntries = new System.Windows.Forms.ListBox();
            this.btnIncludeEntries = new System.Windows.Forms.Button();
            this.clbFeatures = new System.Windows.Forms.CheckedListBox();
            this.lblFeatureError = new System.Windows.Forms.Label();
            this.btnUpdateFeatureList = new System.Windows.Forms.Button();
            this.grpSelectedFeature = new System.Windows.Forms.GroupBox();
            this.lblFeatureInfo = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.ofdCover = new System.Windows.Forms.OpenFileDialog();
            this.ofdFiles = new System.Windows.Forms.OpenFileDialog();
            this.fbdFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.tabControl.SuspendLayout();
            this.tabInformation.SuspendLayout();
            this.tabInclude.SuspendLayout();
            this.tabFeatures.SuspendLayout();
            this.grpCover.SuspendLayout();
            this.grpPak.SuspendLayout();
            this.grpSelectedFeature.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabInformation);
            this.tabControl.Controls.Add(this.tabInclude);
            this.tabControl.Controls.Add(this.tabFeatures);
            this.tabControl.Location = new System.Drawing.Point(12, 12);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(560, 330);
            this.tabControl.TabIndex = 0;
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.lblID);
            this.tabInformation.Controls.Add(this.txtID);
            this.tabInformation.Controls.Add(this.chbIsFeature);
            this.tabInformation.Controls.Add(this.lblTitle);
            this.tabInformation.Controls.Add(this.txtTitle);
            this.tabInformation.Controls.Add(this.lblAuthor);
            this.tabInformation.Controls.Add(this.txtAuthor);
            this.tabInformation.Controls.Add(this.lblVersion);
            this.tabInformation.Controls.Add(this.txtVersion);
            this.tabInformation.Controls.Add(this.lblWebsite);
            this.tabInformation.Controls.Add(this.txtWebsite);
            this.tabInformation.Controls.Add(this.lblDescription);
            this.tabInformation.Controls.Add(this.txtDescription);
            this.tabInformation.Controls.Add(this.grpCover);
            this.tabInformation.Location = new System.Drawing.Point(4, 22);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tabInformation.Size = new System.Drawing.Size(552, 304);
            this.tabInformation.TabIndex = 0;
            this.tabInformation.Text = "Information";
            this.tabInformation.UseVisualStyleBackColor = true;
            // 
            // tabInclude
            // 
            this.tabInclude.Controls.Add(this.lstInclude);
            this.tabInclude.Controls.Add(this.lblIncFileCount);
            this.tabInclude.Controls.Add(this.btnFiles);
            this.tabInclude.Controls.Add(this.btnBrowse);
            this.tabInclude.Controls.Add(this.btnClear);
            this.tabInclude.Controls.Add(this.grpPak);
            this.tabInclude.Location = new System.Drawing.Point(4, 22);
            this.tabInclude.Name = "tabInclude";
            this.tabInclude.Padding = new System.Windows.Forms.Padding(3);
            this.tabInclude.Size = new System.Drawing.Size(552, 304);
            this.tabInclude.TabIndex = 1;
            this.tabInclude.Text = "Include";
            this.tabInclude.UseVisualStyleBackColor = true;
            // 
            // tabFeatures
            // 
            this.tabFeatures.Controls.Add(this.clbFeatures);
            this.tabFeatures.Controls.Add(this.lblFeatureError);
            this.tabFeatures.Controls.Add(this.btnUpdateFeatureList);
            this.tabFeatures.Controls.Add(this.grpSelectedFeature);
            this.tabFeatures.Location = new System.Drawing.Point(4, 22);
            this.tabFeatures.Name = "tabFeatures";
            this.tabFeatures.Padding = new System.Windows.Forms.Padding(3);
            this.tabFeatures.Size = new System.Drawing.Size(552, 304);
            this.tabFeatures.TabIndex = 2;
            this.tabFeatures.Text = "Features";
            this.tabFeatures.UseVisualStyleBackColor = true;
            // 
            // lblID
            // 
            this.lblID.Location = new System.Drawing.Point(6, 15);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(70, 13);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "ID";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(82, 12);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(140, 20);
            this.txtID.TabIndex = 1;
            // 
            // chbIsFeature
            // 
            this.chbIsFeature.Location = new System.Drawing.Point(230, 14);
            this.chbIsFeature.Name = "chbIsFeature";
            this.chbIsFeature.Size = new System.Drawing.Size(120, 17);
            this.chbIsFeature.TabIndex = 2;
            this.chbIsFeature.Text = "Is a feature";
            this.chbIsFeature.UseVisualStyleBackColor = true;
            this.chbIsFeature.CheckedChanged += new System.EventHandler(this.chbIsFeature_CheckedChanged);
            // 
            // lblTitle
            // 
            this.lblTitle.Location = new System.Drawing.Point(6, 41);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(70, 13);
            this.lblTitle.TabIndex = 3;
            this.lblTitle.Text = "Title:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(82, 38);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(266, 20);
            this.txtTitle.TabIndex = 4;
            // 
            // lblAuthor
            // 
            this.lblAuthor.Location = new System.Drawing.Point(6, 67);
            this.lblAuthor.Name = "lblAuthor";
            this.lblAuthor.Size = new System.Drawing.Size(70, 13);
            this.lblAuthor.TabIndex = 5;
            this.lblAuthor.Text = "Author:";
            this.lblAuthor.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAuthor
            // 
            this.txtAuthor.Location = new System.Drawing.Point(82, 64);
            this.txtAuthor.Name = "txtAuthor";
            this.txtAuthor.Size = new System.Drawing.Size(266, 20);
            this.txtAuthor.TabIndex = 6;
            // 
            // lblVersion
            // 
            this.lblVersion.Location = new System.Drawing.Point(6, 93);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(70, 13);
            this.lblVersion.TabIndex = 7;
            this.lblVersion.Text = "Version:";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtVersion
            // 
            this.txtVersion.Location = new System.Drawing.Point(82, 90);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(266, 20);
            this.txtVersion.TabIndex = 8;
            // 
            // lblWebsite
            // 
            this.lblWebsite.Location = new System.Drawing.Point(6, 119);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(70, 13);
            this.lblWebsite.TabIndex = 9;
            this.lblWebsite.Text = "Website:";
            this.lblWebsite.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(82, 116);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(266, 20);
            this.txtWebsite.TabIndex = 10;
            // 
            // lblDescription
            // 
            this.lblDescription.Location = new System.Drawing.Point(6, 145);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(70, 13);
            this.lblDescription.TabIndex = 11;
            this.lblDescription.Text = "Description:";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(82, 142);
            this.txtDescription.Multiline = true;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtDescription.Size = new System.Drawing.Size(266, 154);
            this.txtDescription.TabIndex = 12;
            // 
            // grpCover
            // 
            this.grpCover.Controls.Add(this.picCover);
            this.grpCover.Controls.Add(this.txtCover);
            this.grpCover.Controls.Add(this.btnCover);
            this.grpCover.Location = new System.Drawing.Point(356, 6);
            this.grpCover.Name = "grpCover";
            this.grpCover.Size = new System.Drawing.Size(190, 292);
            this.grpCover.TabIndex = 13;
            this.grpCover.TabStop = false;
            this.grpCover.Text = "Cover image";
            // 
            // picCover
            // 
            this.picCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picCover.Location = new System.Drawing.Point(31, 19);
            this.picCover.Name = "picCover";
            this.picCover.Size = new System.Drawing.Size(128, 128);
            this.picCover.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picCover.TabStop = false;
            // 
            // txtCover
            // 
            this.txtCover.Location = new System.Drawing.Point(6, 155);
            this.txtCover.Name = "txtCover";
            this.txtCover.ReadOnly = true;
            this.txtCover.Size = new System.Drawing.Size(178, 20);
            this.txtCover.TabIndex = 0;
            // 
            // btnCover
            // 
            this.btnCover.Location = new System.Drawing.Point(6, 181);
            this.btnCover.Name = "btnCover";
            this.btnCover.Size = new System.Drawing.Size(86, 23);
            this.btnCover.TabIndex = 1;
            this.btnCover.Text = "Browse...";
            this.btnCover.UseVisualStyleBackColor = true;
            this.btnCover.Click += new System.EventHandler(this.btnCover_Click);
            // 
            // lstInclude
            // 
            this.lstInclude.FormattingEnabled = true;
            this.lstInclude.HorizontalScrollbar = true;
            this.lstInclude.IntegralHeight = false;
            this.lstInclude.Location = new System.Drawing.Point(6, 6);
            this.lstInclude.Name = "lstInclude";
            this.lstInclude.Size = new System.Drawing.Size(264, 240);
            this.lstInclude.TabIndex = 0;
            // 
            // lblIncFileCount
            // 
            this.lblIncFileCount.Location = new System.Drawing.Point(6, 252);
            this.lblIncFileCount.Name = "lblIncFileCount";
            this.lblIncFileCount.Size = new System.Drawing.Size(264, 13);
            this.lblIncFileCount.TabIndex = 1;
            this.lblIncFileCount.Text = "Included files: 0";
            // 
            // btnFiles
            // 
            this.btnFiles.Location = new System.Drawing.Point(6, 272);
            this.btnFiles.Name = "btnFiles";
            this.btnFiles.Size = new System.Drawing.Size(84, 23);
            this.btnFiles.TabIndex = 2;
            this.btnFiles.Text = "Files...";
            this.btnFiles.UseVisualStyleBackColor = true;
            this.btnFiles.Click += new System.EventHandler(this.btnFiles_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(96, 272);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(84, 23);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(186, 272);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(84, 23);
            this.btnClear.TabIndex = 4;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // grpPak
            // 
            this.grpPak.Controls.Add(this.lstPakEntries);
            this.grpPak.Controls.Add(this.btnIncludeEntries);
            this.grpPak.Location = new System.Drawing.Point(276, 0);
            this.grpPak.Name = "grpPak";
            this.grpPak.Size = new System.Drawing.Size(270, 298);
            this.grpPak.TabIndex = 5;
            this.grpPak.TabStop = false;
            this.grpPak.Text = "*.pak";
            // 
            // lstPakEntries
            // 
            this.lstPakEntries.FormattingEnabled = true;
            this.lstPakEntries.HorizontalScrollbar = true;
            this.lstPakEntries.IntegralHeight = false;
            this.lstPakEntries.Location = new System.Drawing.Point(6, 19);
            this.lstPakEntries.Name = "lstPakEntries";
            this.lstPakEntries.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstPakEntries.Size = new System.Drawing.Size(258, 244);
            this.lstPakEntries.TabIndex = 0;
            // 
            // btnIncludeEntries
            // 
            this.btnIncludeEntries.Location = new System.Drawing.Point(6, 269);
            this.btnIncludeEntries.Name = "btnIncludeEntries";
            this.btnIncludeEntries.Size = new System.Drawing.Size(84, 23);
            this.btnIncludeEntries.TabIndex = 1;
            this.btnIncludeEntries.Text = "Include";
            this.btnIncludeEntries.UseVisualStyleBackColor = true;
            this.btnIncludeEntries.Click += new System.EventHandler(this.btnIncludeEntries_Click);
            // 
            // clbFeatures
            // 
            this.clbFeatures.CheckOnClick = true;
            this.clbFeatures.FormattingEnabled = true;
            this.clbFeatures.IntegralHeight = false;
            this.clbFeatures.Location = new System.Drawing.Point(6, 6);
            this.clbFeatures.Name = "clbFeatures";
            this.clbFeatures.Size = new System.Drawing.Size(264, 230);
            this.clbFeatures.TabIndex = 0;
            this.clbFeatures.SelectedIndexChanged += new System.EventHandler(this.clbFeatures_SelectedIndexChanged);
            // 
            // lblFeatureError
            // 
            this.lblFeatureError.ForeColor = System.Drawing.Color.DarkRed;
            this.lblFeatureError.Location = new System.Drawing.Point(6, 240);
            this.lblFeatureError.Name = "lblFeatureError";
            this.lblFeatureError.Size = new System.Drawing.Size(264, 28);
            this.lblFeatureError.TabIndex = 1;
            this.lblFeatureError.Text = "There are no features. Is the server available?";
            // 
            // btnUpdateFeatureList
            // 
            this.btnUpdateFeatureList.Location = new System.Drawing.Point(6, 272);
            this.btnUpdateFeatureList.Name = "btnUpdateFeatureList";
            this.btnUpdateFeatureList.Size = new System.Drawing.Size(120, 23);
            this.btnUpdateFeatureList.TabIndex = 2;
            this.btnUpdateFeatureList.Text = "Update list";
            this.btnUpdateFeatureList.UseVisualStyleBackColor = true;
            this.btnUpdateFeatureList.Click += new System.EventHandler(this.btnUpdateFeatureList_Click);
            // 
            // grpSelectedFeature
            // 
            this.grpSelectedFeature.Controls.Add(this.lblFeatureInfo);
            this.grpSelectedFeature.Location = new System.Drawing.Point(276, 0);
            this.grpSelectedFeature.Name = "grpSelectedFeature";
            this.grpSelectedFeature.Size = new System.Drawing.Size(270, 298);
            this.grpSelectedFeature.TabIndex = 3;
            this.grpSelectedFeature.TabStop = false;
            this.grpSelectedFeature.Text = "Selected feature";
            // 
            // lblFeatureInfo
            // 
            this.lblFeatureInfo.Location = new System.Drawing.Point(6, 19);
            this.lblFeatureInfo.Name = "lblFeatureInfo";
            this.lblFeatureInfo.Size = new System.Drawing.Size(258, 272);
            this.lblFeatureInfo.TabIndex = 0;
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 348);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(560, 16);
            this.pbProgress.TabIndex = 1;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 370);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(560, 110);
            this.txtLog.TabIndex = 2;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(416, 488);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(497, 488);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(75, 23);
            this.btnFinish.TabIndex = 4;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // ofdCover
            // 
            this.ofdCover.Filter = "*.dds|*.dds";
            // 
            // ofdFiles
            // 
            this.ofdFiles.Multiselect = true;
            // 
            // NewMod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 523);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnFinish);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "NewMod";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "New modification";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NewMod_FormClosed);
            this.tabControl.ResumeLayout(false);
            this.tabInformation.ResumeLayout(false);
            this.tabInformation.PerformLayout();
            this.tabInclude.ResumeLayout(false);
            this.tabInclude.PerformLayout();
            this.tabFeatures.ResumeLayout(false);
            this.tabFeatures.PerformLayout();
            this.grpCover.ResumeLayout(false);
            this.grpCover.PerformLayout();
            this.grpPak.ResumeLayout(false);
            this.grpSelectedFeature.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picCover)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabInformation;
        private System.Windows.Forms.TabPage tabInclude;
        private System.Windows.Forms.TabPage tabFeatures;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID;
        private System.Windows.Forms.CheckBox chbIsFeature;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.TextBox txtTitle;
        private System.Windows.Forms.Label lblAuthor;
        private System.Windows.Forms.TextBox txtAuthor;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.Label lblWebsite;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.GroupBox grpCover;
        private System.Windows.Forms.PictureBox picCover;
        private System.Windows.Forms.TextBox txtCover;
        private System.Windows.Forms.Button btnCover;
        private System.Windows.Forms.ListBox lstInclude;
        private System.Windows.Forms.Label lblIncFileCount;
        private System.Windows.Forms.Button btnFiles;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.GroupBox grpPak;
        private System.Windows.Forms.ListBox lstPakEntries;
        private System.Windows.Forms.Button btnIncludeEntries;
        private System.Windows.Forms.CheckedListBox clbFeatures;
        private System.Windows.Forms.Label lblFeatureError;
        private System.Windows.Forms.Button btnUpdateFeatureList;
        private System.Windows.Forms.GroupBox grpSelectedFeature;
        private System.Windows.Forms.Label lblFeatureInfo;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.TextBox txtLog;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.OpenFileDialog ofdCover;
        private System.Windows.Forms.OpenFileDialog ofdFiles;
        private System.Windows.Forms.FolderBrowserDialog fbdFolder;
    }
}
