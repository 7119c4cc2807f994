/*
 * Settings dialog that copies launcher paths, server address, startup flags, post-launch action,
 * culture and account data into its controls, then writes them back when OK is pressed. The
 * constructor reads static state from Launcher and Client and the values from Utility.AppRegKeys.
 * btnOK_Click sends one collection back to the registry and, for a logged-in user, may first push
 * profile changes to the server through ChangeUserData and UpdateUserData. Localization changes
 * relabel the form through the CultureChanged subscription, which is removed when the form closes.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    public partial class Options : Form
    {
        /// <summary>
        /// Static result flag set to true only by btnOK_Click; the constructor resets it, so a
        /// caller can read it after the dialog closes.
        /// </summary>
        public static bool bOK;
        /// <summary>
        /// Index into rbs of the chosen post-launch action; 3 selects rbDoNothing.
        /// </summary>
        int iMode = 3;
        /// <summary>
        /// Ordered so that each button's position equals its TabIndex (Minimize 0, MinimizeToTry 1,
        /// Close 2, DoNothing 3), because OnRunModeChanged stores TabIndex and the constructor
        /// indexes this array with it.
        /// </summary>
        RadioButton[] rbs;
        String szCurrentCulture;

        /// <summary>
        /// Controls must exist before labels are applied, so InitializeComponent runs first.
        /// </summary>
        public Options()
        {
            InitializeComponent();

            UpdateFormLocatization(null, null);

            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocatization);
            // Unsubscribing on close keeps the static event from holding and relabelling a
            // disposed form.
            FormClosed += delegate { Localization.CultureChanged -= UpdateFormLocatization; };

            bOK = false;

            this.txtMainPath.Text = Launcher.szMainPath;
            this.txtSdkPath.Text = Launcher.szSdkPath;
            // The stored host is "name:port"; for "host:1300" the URL box gets "host" and the port
            // box "1300", and with no colon the port box is left empty.
            this.txtUrl.Text = Client.szServerHost.Split(':')[0];
            this.txtPort.Text = Client.szServerHost.Contains(":") ? Client.szServerHost.Split(':')[1] : "";

            // Account editing is only possible when the launcher has found the server reachable.
            this.PasswordGroupBox.Enabled =
            this.UserInfoGroupBox.Enabled = Launcher.isServerAvailable;

            rbs = new RadioButton[] { rbMinimize, rbMinimizeToTry, rbClose, rbDoNothing };

            //Evaluate Regkeys.
            var regKeys = Utility.AppRegKeys;
            // Flags are stored as bool.ToString() output, so only the exact text "True" checks a
            // box.
            this.chbLoginOnStartup.Checked = regKeys["bLoginOnStartup"] == "True";
            this.chbRemeberPassword.Checked = regKeys["bRemeberUserData"] == "True";
            this.chbRememberLastMod.Checked = regKeys["bRememberLastMod"] == "True";
            // A missing or non-numeric value falls back to 3, the Do nothing option.
            try { this.iMode = int.Parse(regKeys["iAfterLaunchAction"]); }
            catch { this.iMode = 3; }
            // Checking the button raises CheckedChanged, which runs OnRunModeChanged and sets
            // iMode again to the same index.
            this.rbs[this.iMode].Checked = true;

            this.szCurrentCulture = regKeys["szCurrentCulture"];


            this.LocalizationComboBox.Items.AddRange(Localization.GetCultures());
            // Without a stored culture the combo shows English.
            this.LocalizationComboBox.Text = this.szCurrentCulture != null ? szCurrentCulture : Localization.Cultures.English.ToString();
        }

        /// <summary>
        /// Runs the full default setup first, then opens the requested tab page by index.
        /// </summary>
        public Options(int tab)
            : this()
        {
            this.tabControl.SelectTab(tab);
        }

        /// <summary>
        /// Both arguments are ignored, so the constructor can call it with nulls; every visible
        /// text is read again from Localization.
        /// </summary>
        void UpdateFormLocatization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.Options);
            this.dBrowserFolder.Description = Localization.GetLabel(Localization.Labels.FCBrowseDesc);

            this.tabPage1.Text = Localization.GetLabel(Localization.Labels.Main);
            this.tabPage2.Text = Localization.GetLabel(Localization.Labels.Server);
            this.tabPage3.Text = Localization.GetLabel(Localization.Labels.User);

            this.DirectoriesGroupBox.Text = Localization.GetLabel(Localization.Labels.Directories);
            this.LocalizationGroupBox.Text = Localization.GetLabel(Localization.Labels.Localization);
            this.OtherGroupBox.Text = Localization.GetLabel(Localization.Labels.Other);
            this.RunGroupBox.Text = Localization.GetLabel(Localization.Labels.OnRunMod);
            this.AddressGroupBox.Text = Localization.GetLabel(Localization.Labels.Address);
            this.PasswordGroupBox.Text = Localization.GetLabel(Localization.Labels.Password);
            this.UserInfoGroupBox.Text = Localization.GetLabel(Localization.Labels.UserInfo);

            this.btnApply.Text = Localization.GetLabel(Localization.Labels.Apply);
            this.btnBrowse.Text = Localization.GetLabel(Localization.Labels.Browse);
            this.btnClose.Text = Localization.GetLabel(Localization.Labels.Close);
            this.btnOK.Text = Localization.GetLabel(Localization.Labels.OK);
            this.btnServerAvailability.Text = Localization.GetLabel(Localization.Labels.HostAvailablity);

            this.chbLoginOnStartup.Text = Localization.GetLabel(Localization.Labels.LoginOnStartUp);
            this.chbRemeberPassword.Text = Localization.GetLabel(Localization.Labels.RememberLoginData);
            this.chbRememberLastMod.Text = Localization.GetLabel(Localization.Labels.RememberLastMod);

            this.rbClose.Text = Localization.GetLabel(Localization.Labels.Close);
            this.rbDoNothing.Text = Localization.GetLabel(Localization.Labels.DoNothing);
            this.rbMinimize.Text = Localization.GetLabel(Localization.Labels.Minimize);
            this.rbMinimizeToTry.Text = Localization.GetLabel(Localization.Labels.MinimizeToTry);

            this.lblCurrentPassword.Text = Localization.GetLabel(Localization.Labels.CurrentPassword);
            this.lblFCpath.Text = Localization.GetLabel(Localization.Labels.FCpath);
            this.lblFirstName.Text = Localization.GetLabel(Localization.Labels.FirstName);
            this.lblHost.Text = Localization.GetLabel(Localization.Labels.Host);
            this.lblLastName.Text = Localization.GetLabel(Localization.Labels.LastName);
            this.lblNewPassword.Text = Localization.GetLabel(Localization.Labels.NewPassword);
            this.lblPort.Text = Localization.GetLabel(Localization.Labels.Port);
            this.lblRetypeNewPassword.Text = Localization.GetLabel(Localization.Labels.RetypeNewPassword);
        }

        /// <summary>
        /// Builds "host:port" from the two boxes the same way btnOK_Click does, without touching
        /// Client. For URL "a:80" and port "1300" the result is "a:1300"; with both boxes empty it
        /// is "" and the availability check does nothing.
        /// </summary>
        string FormatHost()
        {
            string host = "";

            if (this.txtUrl.Text != "")
            {
                host += this.txtUrl.Text;
            }
            if (this.txtPort.Text != "")
            {
                host = host.Split(':')[0] + ":" + this.txtPort.Text;
            }
            return host;
        }

        /// <summary>
        /// Shared by both Browse buttons; the sender decides which box is filled. A trailing
        /// backslash is added, so "C:\Games" becomes "C:\Games\" while "C:\" stays as it is.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (dBrowserFolder.ShowDialog() != DialogResult.OK)
                return;

            string szFolderPath = dBrowserFolder.SelectedPath + (dBrowserFolder.SelectedPath.EndsWith("\\") ? "" : "\\");

            if (sender.Equals(btnBrowse))
            {
                this.txtMainPath.Text = szFolderPath;
            }
            else
            {
                this.txtSdkPath.Text = szFolderPath;
            }
        }

        #region Actions
        private void btnClose_Click(object sender, EventArgs e)
        {
            bOK = false;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Add followed by Set keeps one szServerHost entry, so a given port replaces the
            // host-only value. Client.szServerHost is also changed at once; with an empty URL box
            // the old host part is kept with the new port.
            var collection = new NameValueCollection();

            if (this.txtUrl.Text != "")
            {
                collection.Add("szServerHost", Client.szServerHost = this.txtUrl.Text);
            }
            if (this.txtPort.Text != "")
            {
                collection.Set("szServerHost", Client.szServerHost = Client.szServerHost.Split(':')[0] + ":" + this.txtPort.Text);
            }

            if (this.txtMainPath.Text != "")
            {
                // The main path always gets a trailing separator, while the SDK path is stored as
                // typed.
                collection.Add("szMainPath", Launcher.szMainPath = this.txtMainPath.Text + (this.txtMainPath.Text.EndsWith("\\") || this.txtMainPath.Text.EndsWith("/") ? "" : "\\"));
            }
            if (this.txtSdkPath.Text != "")
            {
                collection.Add("szSdkPath", Launcher.szSdkPath = this.txtSdkPath.Text);
            }

            collection.Add("bLoginOnStartUp", this.chbLoginOnStartup.Checked.ToString());
            collection.Add("bRemeberUserData", this.chbRemeberPassword.Checked.ToString());
            collection.Add("bRememberLastMod", this.chbRememberLastMod.Checked.ToString());
            collection.Add("iAfterLaunchAction", this.iMode.ToString());

            // Profile changes go to the server before the local settings are written, and only
            // while logged in.
            if (Client.IsLogged)
            {
                this.ChangeUserData();
            }

            Utility.AppRegKeys = collection;
            Launcher.UpdateRegKeys();

            bOK = true;
            this.Close();
        }

        /// <summary>
        /// A password change is checked only when Utility.isEmpty rejects the three password fields
        /// and the stored password. Mismatches pile up in message and block sending, while name
        /// fields are sent whenever they are not empty.
        /// </summary>
        void ChangeUserData()
        {
            var collection = new NameValueCollection();
            string message = "";
            string szOldPassword = Utility.GetRegKey("password");

            if (!Utility.isEmpty(this.txtCurrentPassword.Text, this.txtNewPassword.Text, this.txtReNewPassword.Text, szOldPassword))
            {
                if (szOldPassword != this.txtCurrentPassword.Text)
                {
                    message += Localization.GetLabel(Localization.Labels.ErrorCurrentPassword) + "\n";
                }
                if (this.txtNewPassword.Text != this.txtReNewPassword.Text)
                {
                    message += Localization.GetLabel(Localization.Labels.ErrorNewPasswordDoestMatch);
                }
                if (message == "")
                {
                    collection.Add("password", this.txtNewPassword.Text);
                }
            }

            if (this.txtFirstName.Text != "")
            {
                collection.Add("first_name", this.txtFirstName.Text);
            }
            if (this.txtLastName.Text != "")
            {
                collection.Add("last_name", this.txtLastName.Text);
            }

            // With nothing to send and no error, nothing happens and no dialog is shown.
            if (collection.Count < 1 && message == "")
                return;

            if (message == "")
            {
                // A result other than "OK" becomes the message shown below, for example
                // "ErrorFirstLogin".
                if ((message = this.UpdateUserData(collection)) == "OK")
                    return;
            }

            var title = "";

            // Splits or defaults the title, with "Error" as the fallback, before both are passed
            // through Localization for display.
            Utility.FormatMsgTitle(ref title, ref message, "Error");

            MessageBox.Show(Localization.GetLabel(message), Localization.GetLabel(title), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The server needs the stored email to find the account, so without it no request is made.
        /// On "OK" the sent fields, email included, are written to AppRegKeys.
        /// </summary>
        string UpdateUserData(NameValueCollection collection)
        {
            var email = Utility.GetRegKey("email");

            if (email == null || email == "")
                return "ErrorFirstLogin";
            
            collection.Add("email", email);

            var result = Client.Request("user/update", collection);

            if (result == "OK")
            {
                Utility.AppRegKeys = collection;
            }

            return result;
        }

        /// <summary>
        /// CheckedChanged fires for the button being unchecked as well, so only the newly checked
        /// one updates iMode.
        /// </summary>
        void OnRunModeChanged(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;

            if (rb == null || !rb.Checked)
                return;

            this.iMode = rb.TabIndex;
        }

        private void btnServerAvailability_Click(object sender, EventArgs e)
        {
            var host = FormatHost();

            if (host == "")
                return;

            // Client.isServerAvailable returns its answer directly, so the button stays disabled
            // until the message box is built.
            this.btnServerAvailability.Enabled = false;

            // The MsgHostIs text is filled with "" when the host answers, or with the "un" label
            // when it does not.
            MessageBox.Show(String.Format(Localization.GetLabel(Localization.Labels.MsgHostIs), Client.isServerAvailable(host) ? "" : Localization.GetLabel(Localization.Labels.un)), Localization.GetLabel(Localization.Labels.HostAvailablity), MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.btnServerAvailability.Enabled = true;
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            // Picking the culture already in use writes nothing.
            if (this.szCurrentCulture == this.LocalizationComboBox.Text)
            {
                return;
            }

            Utility.SetRegKey("szCurrentCulture", this.szCurrentCulture = this.LocalizationComboBox.Text);
            // Because the constructor subscribed to CultureChanged, this form relabels itself if
            // SetCulture raises that event.
            Localization.SetCulture(this.szCurrentCulture);
            Launcher.UpdateRegKeys();
        }
        #endregion
    }
}
