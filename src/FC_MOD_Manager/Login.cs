/*
 * Shows a sign-in dialog and performs the sign-in itself through static DoLogin overloads that
 * both the dialog and other callers use. Every overload ends in the four-argument DoLogin. It
 * stores the credentials in static fields and validates them, then lets Request post them to
 * user/login through the shared static collection. A reply starting with "OK:" marks the client as
 * logged in; any other outcome is shown in an error box.
 */
using System;
using System.Windows.Forms;
using System.Collections.Specialized;

namespace FC_MOD_Manager
{
    public partial class Login : Form
    {
        /// <summary>
        /// Reused for every request and, after a successful sign-in, handed over as
        /// Utility.AppRegKeys, so it then holds the email and password that were sent.
        /// </summary>
        private static NameValueCollection collection = new NameValueCollection();
        private static string szEmail, szPassword;
        public Login()
        {
            InitializeComponent();
            // Applies the current culture's labels once, replacing the designer texts, before
            // listening for later changes.
            UpdateFormLocalization(null, null);
            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
            // The static event would otherwise keep referencing this closed form and keep updating
            // it.
            FormClosed += delegate { Localization.CultureChanged -= UpdateFormLocalization; };
        }

        private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.Login);
            btnCancel.Text = Localization.GetLabel(Localization.Labels.Cancel);
            btnOK.Text = Localization.GetLabel(Localization.Labels.OK);
            btnRegister.Text = Localization.GetLabel(Localization.Labels.SignUp);
            lblEmail.Text = Localization.GetLabel(Localization.Labels.Email);
            lblPassword.Text = Localization.GetLabel(Localization.Labels.Password);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disabled so a second click cannot start another sign-in; it is re-enabled only on
            // failure, because success closes the form.
            btnOK.Enabled = false;
            if (DoLogin(txtEmail.Text, txtPassword.Text))
            {
                Close();
            }
            else
            {
                btnOK.Enabled = true;
            }
        }
        public static bool DoLogin(string[] szData)
        {
            return DoLogin(szData, "");
        }
        public static bool DoLogin(string[] szData, string szTitle)
        {
            // Expects the email at index 0 and the password at index 1.
            return DoLogin(szData[0], szData[1], szTitle);
        }
        public static bool DoLogin(string _szEmail, string _szPassword)
        {
            return DoLogin(_szEmail, _szPassword, "");
        }
        public static bool DoLogin(string _szEmail, string _szPassword, string szTitle)
        {
            szEmail = _szEmail; szPassword = _szPassword;
            string szOutput = "";
            if (Utility.isEmpty(szEmail, szPassword))
            {
                szOutput += Localization.GetLabel(Localization.Labels.ErrorAllFieldsMustBeNotEmpty) + "\n";
            }
            else if (!Utility.isValidEmail(szEmail))
            {
                szOutput += Localization.GetLabel(Localization.Labels.ErrorInvalidEmail) + "\n";
            }
            if (szOutput == "")
            {
                // After a validation error this is skipped. Otherwise szOutput is replaced by the
                // server reply, so a failed reply becomes the error text; a reply "OK:Nick" gives
                // the nickname "Nick".
                if ( (szOutput = Request()).StartsWith("OK:"))
                {
                    Utility.AppRegKeys = collection;
                    Client.IsLogged = true;
                    Launcher.szUserNick = szOutput.Substring(3);
                    return true;
                }
            }
            Utility.FormatMsgTitle(ref szTitle, ref szOutput, "Error");
            MessageBox.Show(Localization.GetLabel(szOutput), Localization.GetLabel(szTitle), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
        private static string Request()
        {
            collection.Clear();
            collection.Add("email", szEmail); collection.Add("password", szPassword);
            return Client.Request("user/login", collection);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            new Register(this).Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
