/*
 * Shows the program's name and version with localized captions. The labels are filled once at
 * construction and again on each CultureChanged event. The handler is detached when the form
 * closes, so a closed form stops reacting to culture changes.
 */
using System;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            // Called with null arguments because the handler uses neither sender nor e; this fills
            // the captions before any culture change happens.
            UpdateFormLocalization(null, null);
            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }

        private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.AboutProgram);
            lblProductName.Text = Application.ProductName;
            lblVersion.Text = Localization.GetLabel(Localization.Labels.Version) + " " + Application.ProductVersion;
            lblInfo.Text = Localization.GetLabel(Localization.Labels.AboutInfo);
            btnClose.Text = Localization.GetLabel(Localization.Labels.Close);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void About_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Removing a new delegate works because delegates for the same method and instance
            // compare equal; otherwise the static event would keep this form alive.
            Localization.CultureChanged -= new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }
    }
}
