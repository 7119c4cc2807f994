/*
 * Lists the game's mod folders, shows the selected entry's details and cover, and starts the game,
 * developer mode or editor for that entry. Static fields hold the game path, selected index and
 * Launch object, so any code using them sees one shared state. The constructor loads registry
 * settings through UpdateRegKeys; the Load handler runs a splash Worker that probes the server,
 * may log in, then shows the form and fills the list. isInvalidMainPath must succeed before
 * anything that needs the game folder, because it is the only place that creates the Launch
 * object. List index 0 is always the base game; higher indexes are mod folders.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace FC_MOD_Manager
{
  public partial class Launcher : Form
  {
    #region Fields

    public static bool isServerAvailable = false;
    public static string szMainPath = "";
    public static string szSdkPath = "";
    public static string szCurrentMod = "";
    public static string szUserNick = "";
    /// <summary>
    /// List position of the current entry: 0 is the base game row that mnum_refresh_Click adds
    /// first, and higher values are mod folders. It is static and is read by UpdateRegKeys before
    /// the form exists.
    /// </summary>
    private static int selectedIndex = 0;
    /// <summary>
    /// Created only by isInvalidMainPath after the path passes its checks; the run and help
    /// handlers return early while it is null.
    /// </summary>
    static private Launch launch;
    private Worker worker;
    private Splash splash;
    /// <summary>
    /// Indexed by the registry value iAfterLaunchAction, so slot order matters: 0 hides the window,
    /// 1 moves it to the tray, 2 closes the form, 3 does nothing.
    /// </summary>
    private void_function[] AfterLaunch;
    /// <summary>
    /// Passed back into Modification.LoadInfoFile on each selection, and the returned collection
    /// replaces it.
    /// </summary>
    NameValueCollection ModInfoCollection = new NameValueCollection();
    /// <summary>
    /// Set from Utility.AppRegKeys in UpdateRegKeys; other handlers read it without reloading.
    /// </summary>
    public static NameValueCollection RegKeys;
    Color clrSelected, clrIdle;

    #endregion

    #region Constructor

    public Launcher()
    {
      // Pressed and resting colours of the user-state label; lblUserState_MouseUp compares
      // ForeColor with clrSelected to tell whether a valid press began.
      clrSelected = Utility.HexStringToColor("#8B4513");
      clrIdle = Utility.HexStringToColor("#D2691E");

      InitializeComponent();

      // Called once with nulls to set the initial texts, which InitializeComponent must create
      // first; the handler ignores its arguments.
      UpdateFormLocalization(null, null);
      Localization.CultureChanged += UpdateFormLocalization;

      splash = new Splash();
      AfterLaunch = new void_function[] {
                () => { try_cmnu_hide_Click(null, null); },
                () => { notifyIcon.Visible = true; this.ShowInTaskbar = false; try_cmnu_hide_Click(null, null); },
                () => Close(),
                null
            };
      // Runs before the Load handler, which reads RegKeys for the login flags.
      UpdateRegKeys();
      if (selectedIndex == 0)
      {
        picCover.BackgroundImage = Properties.Resources.FarCryCover;
        AboutGroupBox.Text = string.Format(
          Properties.Resources.AboutGroupBoxTitle, 
          Properties.Resources.szGame
        );
      }
      

      // The form stays hidden while the worker and splash run; either Finishing or Finished shows
      // it.
      Load += delegate(object sender,EventArgs e)
        {   
          Hide();
          // Auto-login needs both flags stored as "True" and a non-empty email and password.
          bool bLoginOnStartUp = RegKeys.Get("bLoginOnStartUp") == "True",
              bRemember = RegKeys.Get("bRemeberUserData") == "True",
              bAutoLogin = bLoginOnStartUp && bRemember &&
                          RegKeys["email"] != null && RegKeys["password"] != null &&
                          RegKeys["email"] != ""  && RegKeys["password"] != "";
          
          // The worker calls Working, which stores the server probe result in isServerAvailable
          // before Finished reads it.
          worker = new Worker(this.splash, Working, 1000);
          worker.Finishing += delegate(object o, EventArgs ex)
            {
              // When auto-login will be tried, the form stays hidden so a failed attempt can show
              // the login dialog first.
              if (!bAutoLogin) Show();
            };
          // This handler may run off the UI thread, so the Show and UpdateUserState calls below
          // check InvokeRequired. Login is tried only if the server answered and login-on-startup
          // is set. If the stored credentials fail, bAutoLogin becomes false and the interactive
          // dialog opens.
          worker.Finished += delegate(object o, EventArgs ex)
          {
            if (isServerAvailable && bLoginOnStartUp)
            {
              if (bAutoLogin)
                bAutoLogin = Login.DoLogin(RegKeys["email"], RegKeys["password"]);

              if (!bAutoLogin)
                new Login().ShowDialog();
            }
            {
              // The form is shown whether or not a login took place.
              if (InvokeRequired)
                Invoke(new void_function(Show));
              else
                Show();
            }

            if (lblUserState.InvokeRequired)
              Invoke(new void_function(UpdateUserState));
            else
              UpdateUserState();
          };
          worker.Start();

          // Called right after Start without waiting for the worker, so the list fills while the
          // splash is still up.
          mnum_refresh_Click(mnum_refresh, new EventArgs());
        };
    }

    #endregion

    #region Methods

    /// <summary>
    /// Rewrites every visible caption for the current culture. The About title picks its noun from
    /// state: with selectedIndex 2 and szCurrentMod "feature-x" it uses the Feature label,
    /// lowercased after the About label. Index 0 uses the Game label.
    /// </summary>
    private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
    {
      Text = Localization.GetLabel(Localization.Labels.Launcher);
      ModificationsGroupBox.Text = Localization.GetLabel(Localization.Labels.Modifications);
      ModificationGroupBox.Text = Localization.GetLabel(Localization.Labels.Modification);
      DescriptionGroupBox.Text = Localization.GetLabel(Localization.Labels.Description);
      CoverGroupBox.Text = Localization.GetLabel(Localization.Labels.CoverImage);
      AboutGroupBox.Text = string.Concat(
                    Localization.GetLabel(Localization.Labels.About), " ",
                    Localization.GetLabel(
                      selectedIndex > 0 ? (szCurrentMod.StartsWith("feature-") ? Localization.Labels.Feature : Localization.Labels.Modification) : Localization.Labels.Game
                    ).ToLower()
                  );
      lblSAuthor.Text = Localization.GetLabel(Localization.Labels.Author);
      lblSTitle.Text = Localization.GetLabel(Localization.Labels.Title);
      lblSVersion.Text = Localization.GetLabel(Localization.Labels.Version);
      lblSWebsite.Text = Localization.GetLabel(Localization.Labels.Website);
      btnRun.Text = Localization.GetLabel(Localization.Labels.RunNormal);
      btnRunDevmode.Text = Localization.GetLabel(Localization.Labels.RunDevMode);
      btnRunSandbox.Text = Localization.GetLabel(Localization.Labels.RunSandbox);
      mnuh.Text = Localization.GetLabel(Localization.Labels.Help);
      mnuh_about.Text = Localization.GetLabel(Localization.Labels.AboutProgram);
      mnuh_view.Text = Localization.GetLabel(Localization.Labels.ViewHelp);
      mnum.Text = Localization.GetLabel(Localization.Labels.Modification);
      mnum_explore.Text = Localization.GetLabel(Localization.Labels.ShowInExplorer);
      mnum_new.Text = Localization.GetLabel(Localization.Labels.New);
      mnum_pack_a_feature.Text = Localization.GetLabel(Localization.Labels.PackFeature);
      mnum_properties.Text = Localization.GetLabel(Localization.Labels.Properties);
      mnum_refresh.Text = Localization.GetLabel(Localization.Labels.RerfeshList);
      try_cmnu_run.Text = mnum_run.Text = Localization.GetLabel(Localization.Labels.RunIn);
      try_cmnu_run_developerMode.Text = mnum_run_developer.Text = Localization.GetLabel(Localization.Labels.DevMode);
      try_cmnu_run_normalMode.Text = mnum_run_normal.Text = Localization.GetLabel(Localization.Labels.NormalMode);
      try_cmnu_run_sandboxEditor.Text = mnum_run_sandbox.Text = Localization.GetLabel(Localization.Labels.Sandbox);
      try_cmnu_hide.Text = Localization.GetLabel(Localization.Labels.Hide);
      try_cmnu_show.Text = Localization.GetLabel(Localization.Labels.Show);
      mnut.Text = Localization.GetLabel(Localization.Labels.Tools);
      mnut_options.Text = Localization.GetLabel(Localization.Labels.Options);
      user_cmnu_Login.Text = Localization.GetLabel(Localization.Labels.SignIn);
      user_cmnu_SignOut.Text = Localization.GetLabel(Localization.Labels.SignOut);
      user_cmnu_SignUp.Text = Localization.GetLabel(Localization.Labels.SignUp);
      user_cmnu_AccountSettings.Text = Localization.GetLabel(Localization.Labels.AccountSettings);
      // Called last so the welcome or not-logged text also switches language.
      UpdateUserState();
    }

    private void UpdateUserState()
    {
      if (szUserNick != "")
        lblUserState.Text = string.Format(Localization.GetLabel(Localization.Labels.Welcome), szUserNick);
      else
        lblUserState.Text = Localization.GetLabel(Localization.Labels.NotLogged);

      // An empty nick means signed out: the login and sign-up items show and the account and
      // sign-out items hide. A set nick reverses this.
      user_cmnu_AccountSettings.Visible = user_cmnu_SignOut.Visible =
      isServerAvailable = szUserNick != "";

      user_cmnu_SignUp.Visible = user_cmnu_Login.Visible = szUserNick == "";
    }
    
    /// <summary>
    /// Loads the registry snapshot and sets static state from it. It can run before any Launcher
    /// exists.
    /// </summary>
    public static void UpdateRegKeys()
    {
      RegKeys = Utility.AppRegKeys;
      try
      { if (RegKeys.Get("bRememberLastMod") == "True") selectedIndex = int.Parse(RegKeys.Get("iSelectedModification")); }
      catch { selectedIndex = 0; }

      string culture = RegKeys.Get("szCurrentCulture");
      // An empty or missing culture falls back to English.
      if (culture != "" && culture != null)
        Localization.SetCulture(culture);
      else
        Localization.SetCulture(Localization.Cultures.English);

      szMainPath = RegKeys.Get("szMainPath");
      // A trailing backslash is added so concatenations such as szMainPath + "Mods\\" form valid
      // paths: "C:\Games\G" becomes "C:\Games\G\".
      if (szMainPath != null && szMainPath != "" && !szMainPath.EndsWith("\\") && !szMainPath.EndsWith("/"))
        szMainPath += "\\";
      szSdkPath = RegKeys.Get("szSdkPath");
      // The stored host is passed with a URL template that has a {0} placeholder.
      Client.SetUrl(RegKeys.Get("szServerHost"), "http://{0}/");
    }

    private void Working()
    {
      isServerAvailable = Client.isServerAvailable();
    }

    #endregion

    #region Events

    private void lstMODS_DrawItem(object sender, DrawListViewItemEventArgs e)
    {
      e.DrawBackground();

      // The highlight follows selectedIndex, not the ListView's own selection state, so the row
      // set by mnum_refresh_Click stays marked without a real selection.
      if (selectedIndex == e.ItemIndex)
        e.Graphics.FillRectangle(Brushes.Chocolate, e.Bounds);

      using (SolidBrush sf = new SolidBrush(e.Item.ForeColor))
        e.Graphics.DrawString(e.Item.Text, e.Item.Font, sf, e.Bounds);
      e.DrawFocusRectangle();

    }

    private void lstMODS_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
    {
      // Deselection events also fire when the selection moves, so only the newly selected item is
      // handled.
      if (!e.IsSelected) return;

      selectedIndex = e.ItemIndex;
      // Every row is redrawn so the old row loses its highlight.
      lstMODS.RedrawItems(0, lstMODS.Items.Count - 1, false);

      // Tag holds the raw folder name, including any "feature-" prefix. The base game row has no
      // Tag, so its padded text is used, and Trim removes the padding.
      szCurrentMod = e.Item.Tag != null ? e.Item.Tag.ToString() : e.Item.Text;
      szCurrentMod = szCurrentMod.Trim();
      if (selectedIndex > 0)
        UpdateModificationInfo();
      else
        ShowGameInfo();
    }

    private void ActionAfterLaunch()
    {
      // The registry value must be an integer from 0 to 3 to index AfterLaunch.
      int action = int.Parse(RegKeys.Get("iAfterLaunchAction"));
      if (AfterLaunch[action] != null)
        AfterLaunch[action]();
    }

    private void ShowGameInfo()
    {
      UpdateModificationLabels(
        "FarCry", "Crytek", "1.4.0.1", "http://www.crytek.com",
        "This is normal FarCry game.\n"+
          "Load this in case you got another mod loaded\n"+
          "and you want switch back to normal FarCry.");
      picCover.BackgroundImage = Properties.Resources.FarCryCover;
      AboutGroupBox.Text = string.Concat(
                      Localization.GetLabel(Localization.Labels.About), " ",
                      Localization.GetLabel(Localization.Labels.Game).ToLower()
                    );
    }

    /// <summary>
    /// isInvalidMainPath runs first because it may open Options and rebuild launch. Index 0 starts
    /// the base game; any other index starts szCurrentMod.
    /// </summary>
    private void btnRun_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath() || launch == null)
        return;

      if (selectedIndex > 0)
        launch.Mod(szCurrentMod);
      else
        launch.Game();

      ActionAfterLaunch();
    }

    private void btnRunDevmode_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath() || launch == null)
        return;

      // Same flow as btnRun_Click, with the extra true argument for developer mode.
      if (selectedIndex > 0)
        launch.Mod(szCurrentMod, true);
      else
        launch.Game(true);

      ActionAfterLaunch();
    }

    private void btnRunSandbox_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath() || launch == null)
        return;

      // Opens the editor, with the current mod when a mod row is selected.
      if (selectedIndex > 0)
        launch.Editor(szCurrentMod);
      else
        launch.Editor();

      ActionAfterLaunch();
    }

    private void mnum_refresh_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath()) return;

      DirectoryInfo[] subDirs = new DirectoryInfo(szMainPath + "/Mods").GetDirectories();

      try
      {
        ShowGameInfo();
        // The list is rebuilt: the game row first, then one row per subfolder. Row text drops
        // "feature-" and is padded by a 100-wide field, while Tag keeps the real folder name.
        lstMODS.Items.Clear();
        lstMODS.Items.Add(
          string.Format(" {0}{1, 100}", "Far Cry Normal", " ")
        );
        foreach (DirectoryInfo dir in subDirs)
          if ((dir.Attributes & FileAttributes.Directory) == FileAttributes.Directory)
          {
            ListViewItem item = new ListViewItem(
              string.Format(" {0}{1, 100}", dir.Name.Replace("feature-", ""), " ")
            );
            item.Tag = dir.Name;
            lstMODS.Items.Add(item);
          }

        // A remembered index past the end is reset. For example, index 5 with three folders (four
        // rows) becomes 0.
        if (selectedIndex >= lstMODS.Items.Count)
          selectedIndex = 0;
        // The selection handler is called directly so labels and cover match the chosen row.
        lstMODS_ItemSelectionChanged(lstMODS,
          new ListViewItemSelectionChangedEventArgs(
            lstMODS.Items[selectedIndex], selectedIndex, true)
        );
      }
      catch { ; }
    }

    private void UpdateModificationLabels(string szTitle, string szAuthor, string szVersion, string szWebsite, string szDescription)
    {
      lblTitle.Text = szTitle;
      lblAuthor.Text = szAuthor;
      lblVersion.Text = szVersion;
      lnkWebsite.Text = szWebsite;
      lblDescription.Text = szDescription;
    }

    private void UpdateModificationInfo()
    {
      // Slashes are converted to backslashes so the mod path built below uses one separator style.
      szMainPath = szMainPath.Replace('/', '\\');
      string szModPath = szMainPath + "Mods\\" + szCurrentMod;
      Bitmap low_cover;
      string label;

      // Folders whose names start with "feature-" get the feature default cover and label; others
      // get the modification ones.
      if (szCurrentMod.StartsWith("feature-"))
      {
        low_cover = Properties.Resources.DefaultFeatureCover;
        label = Localization.GetLabel(Localization.Labels.Feature);
      }
      else
      {
        low_cover = Properties.Resources.DefaultCover;
        label = Localization.GetLabel(Localization.Labels.Modification);
      }

      AboutGroupBox.Text = string.Concat(
                      Localization.GetLabel(Localization.Labels.About), " ",
                      label.ToLower()
                    );
      // Reads modpreview.dds from the mod folder, with low_cover passed as the fallback image.
      picCover.BackgroundImage = Utility.LoadBitmap(szModPath + "\\modpreview.dds", low_cover);
      // Reads ModDesc.txt for the five keys whose values fill the labels below.
      ModInfoCollection = Modification.LoadInfoFile(ModInfoCollection, szModPath + "\\ModDesc.txt", "---", new string[] {
        "_Title_", "_Author_", "_Version_", "_Website_", "_Description_"
      });

      UpdateModificationLabels(ModInfoCollection["_Title_"],
                               ModInfoCollection["_Author_"],
                               ModInfoCollection["_Version_"],
                               ModInfoCollection["_Website_"],
                               ModInfoCollection["_Description_"]);
    }

    private void lnkWebsite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
      try
      {
        string szLink = lnkWebsite.Text.Trim();
        Uri uri;
        if (!Uri.TryCreate(szLink, UriKind.Absolute, out uri))
          Uri.TryCreate("http://" + szLink, UriKind.Absolute, out uri);
        if (uri == null || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
          return;

        lnkWebsite.LinkVisited = true;
        System.Diagnostics.Process.Start("explorer.exe", uri.AbsoluteUri);
      }
      catch (System.SystemException exe)
      {
        // Any system exception from parsing or starting the process is reported in a message box
        // instead of propagating.
        MessageBox.Show(string.Format(Localization.GetLabel(Localization.Labels.ErrorLinkExeption), exe.Message), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }

    private void mnum_new_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath()) return;
      new NewMod().Show();
    }

    private void mnum_pack_a_feature_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath()) return;

      // Packing applies only to mod rows; the game row gets an information message.
      if(selectedIndex>0)
        new FeaturePackerForm().Show();
      else
        MessageBox.Show(Localization.GetLabel(Localization.Labels.ErrorUnablePackGame), Localization.GetLabel(Localization.Labels.Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
    }

    private void mnum_explore_Click(object sender, EventArgs e)
    {
      if (isInvalidMainPath()) return;

      // Opens the selected mod's folder, or the game folder for row 0.
      if (selectedIndex > 0)
        launch.Explore(szMainPath + "Mods\\" + szCurrentMod);
      else
        launch.Explore(szMainPath);
    }

    /// <summary>
    /// Returns true when the game path is unusable. It reports either an empty or missing folder,
    /// or a folder lacking Mods or either executable under Bin32. OK opens Options at page 0 and,
    /// if Options.bOK is set, checks again recursively; Cancel gives true. A failure clears
    /// szMainPath; a success replaces launch with a new instance.
    /// </summary>
    public static bool isInvalidMainPath()
    {
      string message = "";
      bool result = false;

      if ((szMainPath == null || szMainPath == "") ||
          (szMainPath != null && szMainPath != "" && !Directory.Exists(szMainPath))
          )
        message = Localization.GetLabel(Localization.Labels.ErrorMainPath) + "\n";
      else if (!Directory.Exists(szMainPath + "/Mods") ||
          !File.Exists(szMainPath + "/Bin32/FarCry.exe") ||
          !File.Exists(szMainPath + "/Bin32/Editor.exe"))
        message += Localization.GetLabel(Localization.Labels.ErrorWrongMainPath) + "\n";

      if (message != "")
      {
        if (MessageBox.Show(message, Localization.GetLabel(Localization.Labels.Warning), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
        {
          result = true;
        }
        else
        {
          new Options(0).ShowDialog();
          if (Options.bOK) result = isInvalidMainPath();
          else result = true;
        }
      }

      if (result)
        szMainPath = "";
      else
        launch=new Launch(szMainPath + "/Bin32/", "FarCry.exe", "Editor.exe");

      return result;
    }

    private void Launcher_FormClosing(object sender, FormClosingEventArgs e)
    {
      // The tray icon is hidden before closing so it does not stay in the tray.
      notifyIcon.Visible = false;
      // The selection is saved only when remembering is enabled, matching the check in
      // UpdateRegKeys.
      if (RegKeys.Get("bRememberLastMod") == "True")
        Utility.SetRegKey("iSelectedModification", selectedIndex.ToString());
    }

    private void try_cmnu_show_Click(object sender, EventArgs e)
    {
      // The Show and Hide items are enabled in turn so only the opposite action is offered.
      try_cmnu_hide.Enabled = true;
      try_cmnu_show.Enabled = false;
      notifyIcon.Visible = false;
      this.ShowInTaskbar = true;

      this.Visible = true;
      this.WindowState = FormWindowState.Normal;
    }

    private void try_cmnu_hide_Click(object sender, EventArgs e)
    {
      try_cmnu_hide.Enabled = false;
      try_cmnu_show.Enabled = true;
      this.WindowState = FormWindowState.Minimized;
      this.Visible = false;
    }

    private void user_cmnu_Login_Click(object sender, EventArgs e)
    {
      new Login().ShowDialog();
      UpdateUserState();
    }
    private void user_cmnu_SignUp_Click(object sender, EventArgs e)
    {
      new Register().ShowDialog();
      UpdateUserState();
    }
    private void user_cmnu_SignOut_Click(object sender, EventArgs e)
    {
      // Assigns a blank email and password through Utility.AppRegKeys before clearing the nick.
      Utility.AppRegKeys = new NameValueCollection(){
        {"email", "" },
        {"password", "" }
      };
      szUserNick = "";
      UpdateUserState();
    }

    private void mnuh_about_Click(object sender, EventArgs e)
    {
      new About().ShowDialog();
    }

    private void user_cmnu_AccountSettings_Click(object sender, EventArgs e)
    {
      new Options(2).ShowDialog();
    }

    #endregion

    private void mnuh_view_Click(object sender, EventArgs e)
    {
      // Help needs launch, which exists only after a successful path check.
      if (launch == null)
        return;
      launch.ViewHelp(helpProvider.HelpNamespace);
    }

    private void mnut_options_Click(object sender, EventArgs e)
    {
      new Options().ShowDialog();
    }

    private void lblUserState_MouseDown(object sender, MouseEventArgs e)
    {
      // A left press counts only near the right-aligned text, estimated as Font.SizeInPoints times
      // the character count from the right edge. With the designer's 275-pixel width, 8.25 pt and
      // an 18-character text, that is 148.5 pixels, so X must be at least 126.5.
      if (lblUserState.Width - e.X <= lblUserState.Font.SizeInPoints * lblUserState.Text.Length && e.Button == MouseButtons.Left)
        lblUserState.ForeColor = clrSelected;
    }

    private void lblUserState_MouseUp(object sender, MouseEventArgs e)
    {
      // The menu opens only when MouseDown marked a valid press. It appears at the pointer's X, 20
      // pixels down, and the colour is reset first.
      if (lblUserState.ForeColor != clrSelected)
        return;

      lblUserState.ForeColor = clrIdle;
      user_cmnu.Show(lblUserState, new System.Drawing.Point(e.X, 20));
    }
  }
}
