/*
 * Registers a new account. The form first checks the fields locally, then posts them to the
 * server's user/register action. On an "OK" answer it logs in with the same email and password.
 * Success closes this form and the Login form it was opened from; any failure shows a message and
 * enables the button again. Captions follow the current culture through CultureChanged until the
 * form closes.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    public partial class Register : Form
    {
        /// <summary>
        /// Null when the parameterless constructor is used; then a successful registration closes
        /// only this form.
        /// </summary>
        private Login frmLogin;

        public Register()
        {
            InitializeComponent();
            UpdateFormLocalization(null, null);
            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }

        public Register(Login owner)
            : this()
        {
            frmLogin = owner;
            // The Login form is top-most: owned by it, this form stays above it.
            this.Owner = owner;
        }

        private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.Registration);
            lblMessage.Text = Localization.GetLabel(Localization.Labels.RegistrationMessage);
            RequiredGroupBox.Text = Localization.GetLabel(Localization.Labels.RequiredFields);
            AdditionalGroupBox.Text = Localization.GetLabel(Localization.Labels.AdditionalFields);
            lblEmail.Text = Localization.GetLabel(Localization.Labels.Email);
            lblPassword.Text = Localization.GetLabel(Localization.Labels.Password);
            lblRetypePassword.Text = Localization.GetLabel(Localization.Labels.RetypePassword);
            lblFirstName.Text = Localization.GetLabel(Localization.Labels.FirstName);
            lblLastName.Text = Localization.GetLabel(Localization.Labels.LastName);
            btnRegister.Text = Localization.GetLabel(Localization.Labels.Register);
            btnCancel.Text = Localization.GetLabel(Localization.Labels.Cancel);
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Disabled during the blocking request so a second click cannot send a second
            // registration; it is enabled again only on failure.
            btnRegister.Enabled = false;
            if (DoRegister())
            {
                Close();
                // Login is closed as well because DoRegister has already logged the user in.
                if (frmLogin != null)
                {
                    frmLogin.Close();
                }
            }
            else
            {
                btnRegister.Enabled = true;
            }
        }

        private bool DoRegister()
        {
            // The checks run in order and stop at the first failure: required fields empty, email
            // shape, then password match. First and last name are optional and are sent as typed,
            // even when empty.
            string szEmail = txtEmail.Text, szPassword = txtPassword.Text, szRetypePassword = txtRetypePassword.Text;

            if (Utility.isEmpty(szEmail, szPassword, szRetypePassword))
            {
                ShowError(Localization.Labels.ErrorAllFieldsMustBeNotEmpty);
                return false;
            }
            if (!Utility.isValidEmail(szEmail))
            {
                ShowError(Localization.Labels.ErrorInvalidEmail);
                return false;
            }
            if (szPassword != szRetypePassword)
            {
                ShowError(Localization.Labels.ErrorPasswordDoestMatch);
                return false;
            }

            // A failed request does not throw; it returns text beginning "Exception: ", which the
            // check below treats as an error.
            string szAnswer = Client.Request("user/register", new NameValueCollection
            {
                { "email", szEmail },
                { "password", szPassword },
                { "first_name", txtFirstName.Text },
                { "last_name", txtLastName.Text }
            });
            // Anything but exactly "OK" is an error. An answer such as "Exception: timed out" is
            // split into the title "Exception" and the message "timed out", and both pass through
            // GetLabel before they are shown.
            if (szAnswer != "OK")
            {
                string szTitle = "";
                Utility.FormatMsgTitle(ref szTitle, ref szAnswer, "Error");
                MessageBox.Show(Localization.GetLabel(szAnswer), Localization.GetLabel(szTitle), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            // The same credentials are used for the login, and its result decides whether the form
            // closes, so a failed login after a successful registration leaves the form open.
            return Login.DoLogin(new string[] { szEmail, szPassword }, Localization.GetLabel(Localization.Labels.Registration));
        }

        private static void ShowError(Localization.Labels label)
        {
            MessageBox.Show(Localization.GetLabel(label), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Register_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Detached here so the static event stops holding and updating this form after it
            // closes.
            Localization.CultureChanged -= new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }
    }
}
