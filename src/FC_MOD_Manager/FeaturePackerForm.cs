/*
 * Packs the feature whose ID is taken from Launcher.szCurrentMod when the form is built, and
 * uploads the packed data to the server through Client.Request. Packing runs on the UI thread, and
 * Feature.Pack reports back through OnProgressUpdate, which pushes each step to the progress bar
 * and the log. SetBusy disables all three buttons around each long call, so none of them can be
 * clicked again while it runs. Captions follow the current culture through the CultureChanged
 * subscription, which is removed on close.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace FC_MOD_Manager
{
    public partial class FeaturePackerForm : Form
    {
        private string szID;

        public FeaturePackerForm()
        {
            InitializeComponent();
            // Read once, so a later change of the current mod does not retarget this form.
            szID = Launcher.szCurrentMod;
            lblFeatureID.Text = szID;
            // Applies the current culture at once; the handler ignores both arguments, so null is
            // fine here.
            UpdateFormLocalization(null, null);
            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }

        private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.FeaturePacker);
            FeatureGroupBox.Text = Localization.GetLabel(Localization.Labels.SelectedFeature);
            btnPack.Text = Localization.GetLabel(Localization.Labels.Pack);
            btnUpload.Text = Localization.GetLabel(Localization.Labels.Upload);
            btnClose.Text = Localization.GetLabel(Localization.Labels.Close);
        }

        private void OnProgressUpdate(int iCurrent, int iCount, string szMessage)
        {
            // A count of zero or less leaves the bar unchanged and only logs. Maximum is set
            // before Value, and Value is clamped, so a call with 12 of 10 shows 10.
            if (iCount > 0)
            {
                pbProgress.Maximum = iCount;
                pbProgress.Value = Math.Min(iCurrent, iCount);
            }
            if (szMessage != null)
            {
                txtLog.AppendText(szMessage + Environment.NewLine);
            }
            // Packing blocks the UI thread, so pending messages are pumped here to let the bar and
            // the log repaint.
            Application.DoEvents();
        }

        private void SetBusy(bool bValue)
        {
            btnPack.Enabled = btnUpload.Enabled = btnClose.Enabled = !bValue;
        }

        private void btnPack_Click(object sender, EventArgs e)
        {
            SetBusy(true);
            txtLog.Clear();
            pbProgress.Value = 0;
            try
            {
                Feature.Pack(szID, OnProgressUpdate);
            }
            catch (Exception ex)
            {
                // Failures go to the log rather than a dialog; the count of -1 keeps the bar where
                // packing stopped.
                OnProgressUpdate(0, -1, Localization.GetLabel(Localization.Labels.ErrorFail) + " " + ex.Message);
            }
            finally
            {
                SetBusy(false);
            }
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless a packed feature exists for this ID.
            if (!Feature.Exists(szID))
            {
                MessageBox.Show(Localization.GetLabel(Localization.Labels.ErrorFeatureUpload), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            SetBusy(true);
            string szAnswer;
            try
            {
                // The whole packed file is read into memory and Base64-encoded into the "data"
                // field. Request errors are not caught here; the finally block only re-enables the
                // buttons.
                szAnswer = Client.Request("features/upload", new NameValueCollection
                {
                    { "id", szID },
                    { "data", Convert.ToBase64String(Feature.ReadAllBytes(szID)) }
                });
            }
            finally
            {
                SetBusy(false);
            }

            if (szAnswer == "OK")
            {
                MessageBox.Show(Localization.GetLabel(Localization.Labels.MsgFeatureUploaded), Localization.GetLabel(Localization.Labels.Info), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else if (szAnswer.StartsWith("Exception:"))
            {
                // For example, an answer of "Exception: disk full" shows the upload error followed
                // by "disk full".
                MessageBox.Show(Localization.GetLabel(Localization.Labels.ErrorFeatureUpload) + "\n" + szAnswer.Substring("Exception:".Length).Trim(), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                // Any other answer is used as a label key for the message.
                MessageBox.Show(Localization.GetLabel(szAnswer), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void FeaturePackerForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A new delegate with the same target and method compares equal, so this removes the
            // handler that was added in the constructor.
            Localization.CultureChanged -= new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);
        }
    }
}
