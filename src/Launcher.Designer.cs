using System;
using System.Threading;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
  partial class Launcher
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
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Launcher));
      this.lstMODS = new System.Windows.Forms.ListView();
      this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
      this.AboutGroupBox = new System.Windows.Forms.GroupBox();
      this.lblVersion = new System.Windows.Forms.Label();
      this.lblSVersion = new System.Windows.Forms.Label();
      this.lnkWebsite = new System.Windows.Forms.LinkLabel();
      this.DescriptionGroupBox = new System.Windows.Forms.GroupBox();
      this.lblDescription = new System.Windows.Forms.Label();
      this.lblAuthor = new System.Windows.Forms.Label();
      this.lblTitle = new System.Windows.Forms.Label();
      this.lblSWebsite = new System.Windows.Forms.Label();
      this.lblSAuthor = new System.Windows.Forms.Label();
      this.lblSTitle = new System.Windows.Forms.Label();
      this.ModificationGroupBox = new System.Windows.Forms.GroupBox();
      this.btnRunSandbox = new System.Windows.Forms.Button();
      this.btnRunDevmode = new System.Windows.Forms.Button();
      this.btnRun = new System.Windows.Forms.Button();
      this.CoverGroupBox = new System.Windows.Forms.GroupBox();
      this.picCover = new System.Windows.Forms.PictureBox();
      this.panel1 = new System.Windows.Forms.Panel();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.mnum = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_new = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_pack_a_feature = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnum_run = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_run_normal = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_run_developer = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_run_sandbox = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
      this.mnum_refresh = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_explore = new System.Windows.Forms.ToolStripMenuItem();
      this.mnum_properties = new System.Windows.Forms.ToolStripMenuItem();
      this.mnut = new System.Windows.Forms.ToolStripMenuItem();
      this.mnut_options = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuh = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuh_about = new System.Windows.Forms.ToolStripMenuItem();
      this.ModificationsGroupBox = new System.Windows.Forms.GroupBox();
      this.panel2 = new System.Windows.Forms.Panel();
      this.lblUserState = new System.Windows.Forms.Label();
      this.user_cmnu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.user_cmnu_AccountSettings = new System.Windows.Forms.ToolStripMenuItem();
      this.user_cmnu_Login = new System.Windows.Forms.ToolStripMenuItem();
      this.user_cmnu_SignUp = new System.Windows.Forms.ToolStripMenuItem();
      this.user_cmnu_SignOut = new System.Windows.Forms.ToolStripMenuItem();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
      this.try_cmnu = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.try_cmnu_show = new System.Windows.Forms.ToolStripMenuItem();
      this.try_cmnu_hide = new System.Windows.Forms.ToolStripMenuItem();
      this.try_cmnu_run = new System.Windows.Forms.ToolStripMenuItem();
      this.try_cmnu_run_normalMode = new System.Windows.Forms.ToolStripMenuItem();
      this.try_cmnu_run_developerMode = new System.Windows.Forms.ToolStripMenuItem();
      this.try_cmnu_run_sandboxEditor = new System.Windows.Forms.ToolStripMenuItem();
      this.helpProvider = new System.Windows.Forms.HelpProvider();
      this.mnuh_view = new System.Windows.Forms.ToolStripMenuItem();
      this.AboutGroupBox.SuspendLayout();
      this.DescriptionGroupBox.SuspendLayout();
      this.ModificationGroupBox.SuspendLayout();
      this.CoverGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picCover)).BeginInit();
      this.panel1.SuspendLayout();
      this.menuStrip1.SuspendLayout();
      this.ModificationsGroupBox.SuspendLayout();
      this.panel2.SuspendLayout();
      this.user_cmnu.SuspendLayout();
      this.try_cmnu.SuspendLayout();
      this.SuspendLayout();
      // 
      // lstMODS
      // 
      this.lstMODS.BackColor = System.Drawing.SystemColors.Control;
      this.lstMODS.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.lstMODS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
      this.lstMODS.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lstMODS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lstMODS.ForeColor = System.Drawing.Color.Black;
      this.lstMODS.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
      this.lstMODS.Location = new System.Drawing.Point(0, 0);
      this.lstMODS.MultiSelect = false;
      this.lstMODS.Name = "lstMODS";
      this.lstMODS.OwnerDraw = true;
      this.lstMODS.Size = new System.Drawing.Size(131, 332);
      this.lstMODS.TabIndex = 0;
      this.lstMODS.TileSize = new System.Drawing.Size(100, 30);
      this.lstMODS.UseCompatibleStateImageBehavior = false;
      this.lstMODS.View = System.Windows.Forms.View.List;
      this.lstMODS.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.lstMODS_DrawItem);
      this.lstMODS.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lstMODS_ItemSelectionChanged);
      // 
      // columnHeader1
      // 
      this.columnHeader1.Text = "Modifications";
      this.columnHeader1.Width = 166;
      // 
      // AboutGroupBox
      // 
      this.AboutGroupBox.Controls.Add(this.lblVersion);
      this.AboutGroupBox.Controls.Add(this.lblSVersion);
      this.AboutGroupBox.Controls.Add(this.lnkWebsite);
      this.AboutGroupBox.Controls.Add(this.DescriptionGroupBox);
      this.AboutGroupBox.Controls.Add(this.lblAuthor);
      this.AboutGroupBox.Controls.Add(this.lblTitle);
      this.AboutGroupBox.Controls.Add(this.lblSWebsite);
      this.AboutGroupBox.Controls.Add(this.lblSAuthor);
      this.AboutGroupBox.Controls.Add(this.lblSTitle);
      this.AboutGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.helpProvider.SetHelpNavigator(this.AboutGroupBox, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.AboutGroupBox.Location = new System.Drawing.Point(153, 29);
      this.AboutGroupBox.Name = "AboutGroupBox";
      this.helpProvider.SetShowHelp(this.AboutGroupBox, true);
      this.AboutGroupBox.Size = new System.Drawing.Size(264, 354);
      this.AboutGroupBox.TabIndex = 1;
      this.AboutGroupBox.TabStop = false;
      this.AboutGroupBox.Text = "About modification";
      // 
      // lblVersion
      // 
      this.lblVersion.AutoEllipsis = true;
      this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lblVersion.Location = new System.Drawing.Point(91, 66);
      this.lblVersion.Name = "lblVersion";
      this.lblVersion.Size = new System.Drawing.Size(170, 13);
      this.lblVersion.TabIndex = 12;
      this.lblVersion.Text = "---";
      // 
      // lblSVersion
      // 
      this.lblSVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSVersion.AutoEllipsis = true;
      this.lblSVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblSVersion.ForeColor = System.Drawing.Color.Chocolate;
      this.lblSVersion.Location = new System.Drawing.Point(6, 66);
      this.lblSVersion.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
      this.lblSVersion.Name = "lblSVersion";
      this.lblSVersion.Size = new System.Drawing.Size(79, 13);
      this.lblSVersion.TabIndex = 11;
      this.lblSVersion.Text = "Version:";
      this.lblSVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lnkWebsite
      // 
      this.lnkWebsite.ActiveLinkColor = System.Drawing.Color.Chocolate;
      this.lnkWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lnkWebsite.LinkColor = System.Drawing.Color.SaddleBrown;
      this.lnkWebsite.Location = new System.Drawing.Point(91, 89);
      this.lnkWebsite.Name = "lnkWebsite";
      this.lnkWebsite.Size = new System.Drawing.Size(170, 13);
      this.lnkWebsite.TabIndex = 10;
      this.lnkWebsite.TabStop = true;
      this.lnkWebsite.Text = "---";
      this.lnkWebsite.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(32)))), ((int)(((byte)(0)))));
      this.lnkWebsite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkWebsite_LinkClicked);
      // 
      // DescriptionGroupBox
      // 
      this.DescriptionGroupBox.Controls.Add(this.lblDescription);
      this.DescriptionGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.DescriptionGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.DescriptionGroupBox.ForeColor = System.Drawing.Color.Chocolate;
      this.DescriptionGroupBox.Location = new System.Drawing.Point(3, 112);
      this.DescriptionGroupBox.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
      this.DescriptionGroupBox.Name = "DescriptionGroupBox";
      this.DescriptionGroupBox.Size = new System.Drawing.Size(258, 239);
      this.DescriptionGroupBox.TabIndex = 9;
      this.DescriptionGroupBox.TabStop = false;
      this.DescriptionGroupBox.Text = "Description:";
      // 
      // lblDescription
      // 
      this.lblDescription.AutoEllipsis = true;
      this.lblDescription.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lblDescription.Location = new System.Drawing.Point(3, 16);
      this.lblDescription.Name = "lblDescription";
      this.lblDescription.Size = new System.Drawing.Size(252, 220);
      this.lblDescription.TabIndex = 8;
      this.lblDescription.Text = "---";
      this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblAuthor
      // 
      this.lblAuthor.AutoEllipsis = true;
      this.lblAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblAuthor.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lblAuthor.Location = new System.Drawing.Point(91, 43);
      this.lblAuthor.Name = "lblAuthor";
      this.lblAuthor.Size = new System.Drawing.Size(170, 13);
      this.lblAuthor.TabIndex = 6;
      this.lblAuthor.Text = "---";
      // 
      // lblTitle
      // 
      this.lblTitle.AutoEllipsis = true;
      this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
      this.lblTitle.Location = new System.Drawing.Point(91, 20);
      this.lblTitle.Name = "lblTitle";
      this.lblTitle.Size = new System.Drawing.Size(170, 13);
      this.lblTitle.TabIndex = 5;
      this.lblTitle.Text = "---";
      // 
      // lblSWebsite
      // 
      this.lblSWebsite.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSWebsite.AutoEllipsis = true;
      this.lblSWebsite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblSWebsite.ForeColor = System.Drawing.Color.Chocolate;
      this.lblSWebsite.Location = new System.Drawing.Point(6, 89);
      this.lblSWebsite.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
      this.lblSWebsite.Name = "lblSWebsite";
      this.lblSWebsite.Size = new System.Drawing.Size(79, 13);
      this.lblSWebsite.TabIndex = 2;
      this.lblSWebsite.Text = "Website:";
      this.lblSWebsite.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblSAuthor
      // 
      this.lblSAuthor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSAuthor.AutoEllipsis = true;
      this.lblSAuthor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblSAuthor.ForeColor = System.Drawing.Color.Chocolate;
      this.lblSAuthor.Location = new System.Drawing.Point(6, 43);
      this.lblSAuthor.Margin = new System.Windows.Forms.Padding(3, 10, 3, 0);
      this.lblSAuthor.Name = "lblSAuthor";
      this.lblSAuthor.Size = new System.Drawing.Size(79, 13);
      this.lblSAuthor.TabIndex = 1;
      this.lblSAuthor.Text = "Author:";
      this.lblSAuthor.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // lblSTitle
      // 
      this.lblSTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.lblSTitle.AutoEllipsis = true;
      this.lblSTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblSTitle.ForeColor = System.Drawing.Color.Chocolate;
      this.lblSTitle.Location = new System.Drawing.Point(3, 20);
      this.lblSTitle.Name = "lblSTitle";
      this.lblSTitle.Size = new System.Drawing.Size(82, 13);
      this.lblSTitle.TabIndex = 0;
      this.lblSTitle.Text = "Title:";
      this.lblSTitle.TextAlign = System.Drawing.ContentAlignment.TopRight;
      // 
      // ModificationGroupBox
      // 
      this.ModificationGroupBox.Controls.Add(this.btnRunSandbox);
      this.ModificationGroupBox.Controls.Add(this.btnRunDevmode);
      this.ModificationGroupBox.Controls.Add(this.btnRun);
      this.helpProvider.SetHelpKeyword(this.ModificationGroupBox, "launcher, modes");
      this.helpProvider.SetHelpNavigator(this.ModificationGroupBox, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.ModificationGroupBox.Location = new System.Drawing.Point(423, 321);
      this.ModificationGroupBox.Name = "ModificationGroupBox";
      this.helpProvider.SetShowHelp(this.ModificationGroupBox, true);
      this.ModificationGroupBox.Size = new System.Drawing.Size(269, 62);
      this.ModificationGroupBox.TabIndex = 2;
      this.ModificationGroupBox.TabStop = false;
      this.ModificationGroupBox.Text = "Modification";
      // 
      // btnRunSandbox
      // 
      this.btnRunSandbox.BackColor = System.Drawing.Color.Chocolate;
      this.btnRunSandbox.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnRunSandbox.ForeColor = System.Drawing.Color.Black;
      this.btnRunSandbox.Location = new System.Drawing.Point(177, 19);
      this.btnRunSandbox.Name = "btnRunSandbox";
      this.btnRunSandbox.Size = new System.Drawing.Size(86, 36);
      this.btnRunSandbox.TabIndex = 2;
      this.btnRunSandbox.Text = "Sandbox Editor";
      this.btnRunSandbox.UseVisualStyleBackColor = true;
      this.btnRunSandbox.Click += new System.EventHandler(this.btnRunSandbox_Click);
      // 
      // btnRunDevmode
      // 
      this.btnRunDevmode.BackColor = System.Drawing.Color.Chocolate;
      this.btnRunDevmode.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.btnRunDevmode.ForeColor = System.Drawing.SystemColors.ControlText;
      this.btnRunDevmode.Location = new System.Drawing.Point(78, 19);
      this.btnRunDevmode.Name = "btnRunDevmode";
      this.btnRunDevmode.Size = new System.Drawing.Size(93, 36);
      this.btnRunDevmode.TabIndex = 1;
      this.btnRunDevmode.Text = "Developer mode";
      this.btnRunDevmode.UseVisualStyleBackColor = true;
      this.btnRunDevmode.Click += new System.EventHandler(this.btnRunDevmode_Click);
      // 
      // btnRun
      // 
      this.btnRun.BackColor = System.Drawing.Color.Chocolate;
      this.btnRun.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
      this.btnRun.FlatAppearance.BorderSize = 100;
      this.btnRun.Location = new System.Drawing.Point(6, 19);
      this.btnRun.Name = "btnRun";
      this.btnRun.Size = new System.Drawing.Size(66, 36);
      this.btnRun.TabIndex = 0;
      this.btnRun.Text = "Normal run";
      this.btnRun.UseVisualStyleBackColor = true;
      this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
      // 
      // CoverGroupBox
      // 
      this.CoverGroupBox.Controls.Add(this.picCover);
      this.CoverGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.helpProvider.SetHelpNavigator(this.CoverGroupBox, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.CoverGroupBox.Location = new System.Drawing.Point(423, 30);
      this.CoverGroupBox.Name = "CoverGroupBox";
      this.helpProvider.SetShowHelp(this.CoverGroupBox, true);
      this.CoverGroupBox.Size = new System.Drawing.Size(269, 285);
      this.CoverGroupBox.TabIndex = 4;
      this.CoverGroupBox.TabStop = false;
      this.CoverGroupBox.Text = "Modifiaction Cover";
      // 
      // picCover
      // 
      this.picCover.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picCover.BackgroundImage")));
      this.picCover.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
      this.picCover.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.picCover.Location = new System.Drawing.Point(3, 17);
      this.picCover.Name = "picCover";
      this.picCover.Size = new System.Drawing.Size(263, 263);
      this.picCover.TabIndex = 0;
      this.picCover.TabStop = false;
      // 
      // panel1
      // 
      this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.panel1.Controls.Add(this.lstMODS);
      this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.panel1.Location = new System.Drawing.Point(3, 16);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(133, 334);
      this.panel1.TabIndex = 5;
      // 
      // menuStrip1
      // 
      this.menuStrip1.AutoSize = false;
      this.menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
      this.helpProvider.SetHelpKeyword(this.menuStrip1, "menu");
      this.helpProvider.SetHelpNavigator(this.menuStrip1, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnum,
            this.mnut,
            this.mnuh});
      this.menuStrip1.Location = new System.Drawing.Point(0, 0);
      this.menuStrip1.Name = "menuStrip1";
      this.helpProvider.SetShowHelp(this.menuStrip1, true);
      this.menuStrip1.Size = new System.Drawing.Size(705, 24);
      this.menuStrip1.TabIndex = 6;
      this.menuStrip1.Text = "menuStrip1";
      // 
      // mnum
      // 
      this.mnum.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnum_new,
            this.mnum_pack_a_feature,
            this.toolStripSeparator1,
            this.mnum_run,
            this.toolStripMenuItem1,
            this.mnum_refresh,
            this.mnum_explore,
            this.mnum_properties});
      this.mnum.Name = "mnum";
      this.mnum.Size = new System.Drawing.Size(87, 20);
      this.mnum.Text = "&Modification";
      // 
      // mnum_new
      // 
      this.mnum_new.Name = "mnum_new";
      this.mnum_new.ShortcutKeys = System.Windows.Forms.Keys.N | System.Windows.Forms.Keys.Alt;
      this.mnum_new.Size = new System.Drawing.Size(197, 22);
      this.mnum_new.Text = "&New...";
      this.mnum_new.Click += new System.EventHandler(this.mnum_new_Click);
      // 
      // mnum_pack_a_feature
      // 
      this.mnum_pack_a_feature.Name = "mnum_pack_a_feature";
      this.mnum_pack_a_feature.ShortcutKeys = System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Alt;
      this.mnum_pack_a_feature.Size = new System.Drawing.Size(197, 22);
      this.mnum_pack_a_feature.Text = "Pack a &feature...";
      this.mnum_pack_a_feature.Click += new System.EventHandler(this.mnum_pack_a_feature_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(194, 6);
      // 
      // mnum_run
      // 
      this.mnum_run.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnum_run_normal,
            this.mnum_run_developer,
            this.mnum_run_sandbox});
      this.mnum_run.Name = "mnum_run";
      this.mnum_run.Size = new System.Drawing.Size(197, 22);
      this.mnum_run.Text = "&Run in";
      // 
      // mnum_run_normal
      // 
      this.mnum_run_normal.Name = "mnum_run_normal";
      this.mnum_run_normal.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.mnum_run_normal.Size = new System.Drawing.Size(197, 22);
      this.mnum_run_normal.Text = "&Normal Mode";
      this.mnum_run_normal.Click += new System.EventHandler(this.btnRun_Click);
      // 
      // mnum_run_developer
      // 
      this.mnum_run_developer.Name = "mnum_run_developer";
      this.mnum_run_developer.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.mnum_run_developer.Size = new System.Drawing.Size(197, 22);
      this.mnum_run_developer.Text = "&Developer Mode";
      this.mnum_run_developer.Click += new System.EventHandler(this.btnRunDevmode_Click);
      // 
      // mnum_run_sandbox
      // 
      this.mnum_run_sandbox.Name = "mnum_run_sandbox";
      this.mnum_run_sandbox.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.mnum_run_sandbox.Size = new System.Drawing.Size(197, 22);
      this.mnum_run_sandbox.Text = "&Sandbox Editor";
      this.mnum_run_sandbox.Click += new System.EventHandler(this.btnRunSandbox_Click);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Size = new System.Drawing.Size(194, 6);
      // 
      // mnum_refresh
      // 
      this.mnum_refresh.Name = "mnum_refresh";
      this.mnum_refresh.ShortcutKeys = System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Alt;
      this.mnum_refresh.Size = new System.Drawing.Size(197, 22);
      this.mnum_refresh.Text = "Refresh &list";
      this.mnum_refresh.Click += new System.EventHandler(this.mnum_refresh_Click);
      // 
      // mnum_explore
      // 
      this.mnum_explore.Name = "mnum_explore";
      this.mnum_explore.ShortcutKeys = System.Windows.Forms.Keys.E | System.Windows.Forms.Keys.Alt;
      this.mnum_explore.Size = new System.Drawing.Size(197, 22);
      this.mnum_explore.Text = "Show in &Explorer";
      this.mnum_explore.Click += new System.EventHandler(this.mnum_explore_Click);
      // 
      // mnum_properties
      // 
      this.mnum_properties.Enabled = false;
      this.mnum_properties.Name = "mnum_properties";
      this.mnum_properties.ShortcutKeys = System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Alt;
      this.mnum_properties.Size = new System.Drawing.Size(197, 22);
      this.mnum_properties.Text = "&Properties...";
      // 
      // mnut
      // 
      this.mnut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnut_options});
      this.mnut.Name = "mnut";
      this.mnut.Size = new System.Drawing.Size(48, 20);
      this.mnut.Text = "&Tools";
      // 
      // mnut_options
      // 
      this.mnut_options.Name = "mnut_options";
      this.mnut_options.ShortcutKeys = System.Windows.Forms.Keys.O | System.Windows.Forms.Keys.Alt;
      this.mnut_options.Size = new System.Drawing.Size(164, 22);
      this.mnut_options.Text = "&Options...";
      this.mnut_options.Click += new System.EventHandler(this.mnut_options_Click);
      // 
      // mnuh
      // 
      this.mnuh.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuh_view,
            this.mnuh_about});
      this.mnuh.Name = "mnuh";
      this.mnuh.Size = new System.Drawing.Size(44, 20);
      this.mnuh.Text = "&Help";
      // 
      // mnuh_about
      // 
      this.mnuh_about.Name = "mnuh_about";
      this.mnuh_about.ShortcutKeys = System.Windows.Forms.Keys.A | System.Windows.Forms.Keys.Alt;
      this.mnuh_about.Size = new System.Drawing.Size(166, 22);
      this.mnuh_about.Text = "&About";
      this.mnuh_about.Click += new System.EventHandler(this.mnuh_about_Click);
      // 
      // ModificationsGroupBox
      // 
      this.ModificationsGroupBox.Controls.Add(this.panel1);
      this.ModificationsGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.helpProvider.SetHelpNavigator(this.ModificationsGroupBox, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.ModificationsGroupBox.Location = new System.Drawing.Point(12, 30);
      this.ModificationsGroupBox.Name = "ModificationsGroupBox";
      this.helpProvider.SetShowHelp(this.ModificationsGroupBox, true);
      this.ModificationsGroupBox.Size = new System.Drawing.Size(139, 353);
      this.ModificationsGroupBox.TabIndex = 7;
      this.ModificationsGroupBox.TabStop = false;
      this.ModificationsGroupBox.Text = "Modifications";
      // 
      // panel2
      // 
      this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
      this.panel2.Controls.Add(this.lblUserState);
      this.panel2.Location = new System.Drawing.Point(417, 0);
      this.panel2.Margin = new System.Windows.Forms.Padding(0);
      this.panel2.Name = "panel2";
      this.panel2.Size = new System.Drawing.Size(288, 24);
      this.panel2.TabIndex = 8;
      // 
      // lblUserState
      // 
      this.lblUserState.BackColor = System.Drawing.Color.Transparent;
      this.lblUserState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.lblUserState.ForeColor = System.Drawing.Color.Chocolate;
      this.helpProvider.SetHelpKeyword(this.lblUserState, "userStatus");
      this.helpProvider.SetHelpNavigator(this.lblUserState, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.lblUserState.Location = new System.Drawing.Point(0, 0);
      this.lblUserState.Margin = new System.Windows.Forms.Padding(0);
      this.lblUserState.Name = "lblUserState";
      this.helpProvider.SetShowHelp(this.lblUserState, true);
      this.lblUserState.Size = new System.Drawing.Size(275, 24);
      this.lblUserState.TabIndex = 0;
      this.lblUserState.Text = "You not logged in!";
      this.lblUserState.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.lblUserState.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblUserState_MouseDown);
      this.lblUserState.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblUserState_MouseUp);
      // 
      // user_cmnu
      // 
      this.user_cmnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.user_cmnu_AccountSettings,
            this.user_cmnu_Login,
            this.user_cmnu_SignUp,
            this.user_cmnu_SignOut});
      this.user_cmnu.Name = "contextMenuStrip1";
      this.user_cmnu.Size = new System.Drawing.Size(165, 92);
      // 
      // user_cmnu_AccountSettings
      // 
      this.user_cmnu_AccountSettings.Name = "user_cmnu_AccountSettings";
      this.user_cmnu_AccountSettings.Size = new System.Drawing.Size(164, 22);
      this.user_cmnu_AccountSettings.Text = "Account Settings";
      this.user_cmnu_AccountSettings.Visible = false;
      this.user_cmnu_AccountSettings.Click += new System.EventHandler(this.user_cmnu_AccountSettings_Click);
      // 
      // user_cmnu_Login
      // 
      this.user_cmnu_Login.Name = "user_cmnu_Login";
      this.user_cmnu_Login.Size = new System.Drawing.Size(164, 22);
      this.user_cmnu_Login.Text = "Login";
      this.user_cmnu_Login.Click += new System.EventHandler(this.user_cmnu_Login_Click);
      // 
      // user_cmnu_SignUp
      // 
      this.user_cmnu_SignUp.Name = "user_cmnu_SignUp";
      this.user_cmnu_SignUp.Size = new System.Drawing.Size(164, 22);
      this.user_cmnu_SignUp.Text = "Sign up";
      this.user_cmnu_SignUp.Click += new System.EventHandler(this.user_cmnu_SignUp_Click);
      // 
      // user_cmnu_SignOut
      // 
      this.user_cmnu_SignOut.Name = "user_cmnu_SignOut";
      this.user_cmnu_SignOut.Size = new System.Drawing.Size(164, 22);
      this.user_cmnu_SignOut.Text = "Sign out";
      this.user_cmnu_SignOut.Visible = false;
      this.user_cmnu_SignOut.Click += new System.EventHandler(this.user_cmnu_SignOut_Click);
      // 
      // notifyIcon
      // 
      this.notifyIcon.ContextMenuStrip = this.try_cmnu;
      this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
      this.notifyIcon.Text = "FarCry Modification Manager";
      this.notifyIcon.DoubleClick += new System.EventHandler(this.try_cmnu_show_Click);
      // 
      // try_cmnu
      // 
      this.try_cmnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.try_cmnu_show,
            this.try_cmnu_hide,
            this.try_cmnu_run});
      this.try_cmnu.Name = "try_cmnu";
      this.try_cmnu.Size = new System.Drawing.Size(109, 70);
      // 
      // try_cmnu_show
      // 
      this.try_cmnu_show.Name = "try_cmnu_show";
      this.try_cmnu_show.Size = new System.Drawing.Size(108, 22);
      this.try_cmnu_show.Text = "Show";
      this.try_cmnu_show.Click += new System.EventHandler(this.try_cmnu_show_Click);
      // 
      // try_cmnu_hide
      // 
      this.try_cmnu_hide.Name = "try_cmnu_hide";
      this.try_cmnu_hide.Size = new System.Drawing.Size(108, 22);
      this.try_cmnu_hide.Text = "Hide";
      this.try_cmnu_hide.Click += new System.EventHandler(this.try_cmnu_hide_Click);
      // 
      // try_cmnu_run
      // 
      this.try_cmnu_run.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.try_cmnu_run_normalMode,
            this.try_cmnu_run_developerMode,
            this.try_cmnu_run_sandboxEditor});
      this.try_cmnu_run.Name = "try_cmnu_run";
      this.try_cmnu_run.Size = new System.Drawing.Size(108, 22);
      this.try_cmnu_run.Text = "Run in";
      // 
      // try_cmnu_run_normalMode
      // 
      this.try_cmnu_run_normalMode.Name = "try_cmnu_run_normalMode";
      this.try_cmnu_run_normalMode.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.try_cmnu_run_normalMode.Size = new System.Drawing.Size(197, 22);
      this.try_cmnu_run_normalMode.Text = "&Normal Mode";
      this.try_cmnu_run_normalMode.Click += new System.EventHandler(this.btnRun_Click);
      // 
      // try_cmnu_run_developerMode
      // 
      this.try_cmnu_run_developerMode.Name = "try_cmnu_run_developerMode";
      this.try_cmnu_run_developerMode.ShortcutKeys = System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.try_cmnu_run_developerMode.Size = new System.Drawing.Size(197, 22);
      this.try_cmnu_run_developerMode.Text = "&Developer Mode";
      this.try_cmnu_run_developerMode.Click += new System.EventHandler(this.btnRunDevmode_Click);
      // 
      // try_cmnu_run_sandboxEditor
      // 
      this.try_cmnu_run_sandboxEditor.Name = "try_cmnu_run_sandboxEditor";
      this.try_cmnu_run_sandboxEditor.ShortcutKeys = System.Windows.Forms.Keys.LButton | System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.ShiftKey | System.Windows.Forms.Keys.Space | System.Windows.Forms.Keys.Alt;
      this.try_cmnu_run_sandboxEditor.Size = new System.Drawing.Size(197, 22);
      this.try_cmnu_run_sandboxEditor.Text = "&Sandbox Editor";
      this.try_cmnu_run_sandboxEditor.Click += new System.EventHandler(this.btnRunSandbox_Click);
      // 
      // helpProvider
      // 
      this.helpProvider.HelpNamespace = "FCMM - help.chm";
      // 
      // mnuh_view
      // 
      this.mnuh_view.Name = "mnuh_view";
      this.mnuh_view.ShortcutKeys = System.Windows.Forms.Keys.H | System.Windows.Forms.Keys.Alt;
      this.mnuh_view.Size = new System.Drawing.Size(166, 22);
      this.mnuh_view.Text = "View Help";
      this.mnuh_view.Click += new System.EventHandler(this.mnuh_view_Click);
      // 
      // Launcher
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(704, 395);
      this.Controls.Add(this.panel2);
      this.Controls.Add(this.ModificationsGroupBox);
      this.Controls.Add(this.CoverGroupBox);
      this.Controls.Add(this.ModificationGroupBox);
      this.Controls.Add(this.AboutGroupBox);
      this.Controls.Add(this.menuStrip1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.helpProvider.SetHelpKeyword(this, "launcher");
      this.helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.KeywordIndex);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MainMenuStrip = this.menuStrip1;
      this.MaximizeBox = false;
      this.Name = "Launcher";
      this.helpProvider.SetShowHelp(this, true);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Launcher";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Launcher_FormClosing);
      this.AboutGroupBox.ResumeLayout(false);
      this.DescriptionGroupBox.ResumeLayout(false);
      this.ModificationGroupBox.ResumeLayout(false);
      this.CoverGroupBox.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picCover)).EndInit();
      this.panel1.ResumeLayout(false);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.ModificationsGroupBox.ResumeLayout(false);
      this.panel2.ResumeLayout(false);
      this.user_cmnu.ResumeLayout(false);
      this.try_cmnu.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion

    private ListView lstMODS;
    private GroupBox AboutGroupBox;
    private PictureBox picCover;
    private GroupBox ModificationGroupBox;
    private Button btnRunSandbox;
    private Button btnRunDevmode;
    private Button btnRun;
    private GroupBox CoverGroupBox;
    private ColumnHeader columnHeader1;
    private Panel panel1;
    private MenuStrip menuStrip1;
    private GroupBox ModificationsGroupBox;
    private ToolStripMenuItem mnum;
    private ToolStripMenuItem mnut;
    private ToolStripMenuItem mnut_options;
    private ToolStripMenuItem mnuh;
    private ToolStripMenuItem mnuh_about;
    private Panel panel2;
    private Label lblUserState;
    private ContextMenuStrip user_cmnu;
    private ToolStripMenuItem user_cmnu_Login;
    private ToolStripMenuItem mnum_new;
    private ToolStripMenuItem mnum_run;
    private ToolStripMenuItem mnum_run_normal;
    private ToolStripMenuItem mnum_run_developer;
    private ToolStripMenuItem mnum_run_sandbox;
    private ToolStripMenuItem try_cmnu_run_normalMode;
    private ToolStripMenuItem try_cmnu_run_developerMode;
    private ToolStripMenuItem try_cmnu_run_sandboxEditor;
    private ToolStripMenuItem mnum_pack_a_feature;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripSeparator toolStripMenuItem1;
    private ToolStripMenuItem mnum_refresh;
    private ToolStripMenuItem mnum_properties;
    private LinkLabel lnkWebsite;
    private GroupBox DescriptionGroupBox;
    private Label lblAuthor;
    private Label lblTitle;
    private Label lblSWebsite;
    private Label lblSAuthor;
    private Label lblSTitle;
    private Label lblVersion;
    private Label lblSVersion;
    private Label lblDescription;
    private System.Windows.Forms.Timer timer1;
    private ToolStripMenuItem mnum_explore;
    private NotifyIcon notifyIcon;
    private ContextMenuStrip try_cmnu;
    private ToolStripMenuItem try_cmnu_show;
    private ToolStripMenuItem try_cmnu_hide;
    private ToolStripMenuItem try_cmnu_run;
    private ToolStripMenuItem user_cmnu_SignUp;
    private ToolStripMenuItem user_cmnu_SignOut;
    private ToolStripMenuItem user_cmnu_AccountSettings;
    private HelpProvider helpProvider;
    private ToolStripMenuItem mnuh_view;

  }
}
