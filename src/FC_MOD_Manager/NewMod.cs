/*
 * Collects a modification's metadata, cover image, included paths and required features, then
 * passes them to Modification.Create to build a modification or a feature. Selected files are
 * split: plain files and folders go straight into the include list, while each .pak is opened as a
 * zip so the user can pick single entries from it. Feature records come from Feature.SynchList and
 * are kept in szFeatures in the same order as the checked list box items. Labels are rebuilt on
 * every culture change until the form closes, and creation progress streams into the log and
 * progress bar.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Windows.Forms;
using Ionic.Zip;

namespace FC_MOD_Manager
{
    public partial class NewMod : Form
    {
        /// <summary>
        /// Parsed feature records, kept index-aligned with clbFeatures items. Element 0 is the
        /// identifier sent to Modification.Create, and elements 1 to 5 fill the info label. It
        /// starts empty so the selection handler's bounds check holds before the first load.
        /// </summary>
        private string[][] szFeatures = new string[0][];

        public NewMod()
        {
            InitializeComponent();
            // Called once directly so the text is set before any culture change; the handler never
            // reads its arguments, so nulls are fine.
            UpdateFormLocalization(null, null);
            // The event belongs to the Localization type, so it would keep calling this form after
            // it closes; NewMod_FormClosed removes the handler.
            Localization.CultureChanged += new EventHandler<LocalizationEventArgs>(UpdateFormLocalization);

            ofdFiles.InitialDirectory = Launcher.szMainPath;
            fbdFolder.SelectedPath = Launcher.szMainPath;
            UpdateCover();
            UpdateFeatureList();
        }

        private void UpdateFormLocalization(object sender, LocalizationEventArgs e)
        {
            this.Text = Localization.GetLabel(Localization.Labels.CreationDialog);

            tabInformation.Text = Localization.GetLabel(Localization.Labels.Information);
            tabInclude.Text = Localization.GetLabel(Localization.Labels.Include);
            tabFeatures.Text = Localization.GetLabel(Localization.Labels.Features);
            grpCover.Text = Localization.GetLabel(Localization.Labels.CoverImage);
            grpSelectedFeature.Text = Localization.GetLabel(Localization.Labels.SelectedFeature);

            lblID.Text = Localization.GetLabel("ID");
            chbIsFeature.Text = Localization.GetLabel(Localization.Labels.IsFeature);
            lblTitle.Text = Localization.GetLabel(Localization.Labels.Title);
            lblAuthor.Text = Localization.GetLabel(Localization.Labels.Author);
            lblVersion.Text = Localization.GetLabel(Localization.Labels.Version);
            lblWebsite.Text = Localization.GetLabel(Localization.Labels.Website);
            lblDescription.Text = Localization.GetLabel(Localization.Labels.Description);
            lblFeatureError.Text = Localization.GetLabel(Localization.Labels.ErrorNoneDownloadedFeatures);

            btnCover.Text = btnBrowse.Text = Localization.GetLabel(Localization.Labels.Browse);
            btnClear.Text = Localization.GetLabel(Localization.Labels.Clear);
            btnFiles.Text = Localization.GetLabel(Localization.Labels.Files);
            btnIncludeEntries.Text = Localization.GetLabel(Localization.Labels.Include);
            btnUpdateFeatureList.Text = Localization.GetLabel(Localization.Labels.UpdateFeatureList);
            btnFinish.Text = Localization.GetLabel(Localization.Labels.Finish);
            btnClose.Text = Localization.GetLabel(Localization.Labels.Close);

            // The count label and the feature info both carry translated prefixes, so they are
            // rebuilt here as well.
            UpdateIncludeCount();
            clbFeatures_SelectedIndexChanged(null, null);
        }

        private void UpdateCover()
        {
            // The fallback image depends on the feature checkbox, which is why
            // chbIsFeature_CheckedChanged calls this again.
            picCover.Image = Utility.LoadBitmap(txtCover.Text, chbIsFeature.Checked ? Properties.Resources.DefaultFeatureCover : Properties.Resources.DefaultCover);
        }

        private void UpdateIncludeCount()
        {
            lblIncFileCount.Text = Localization.GetLabel(Localization.Labels.IncFileCount) + " " + lstInclude.Items.Count;
        }

        private void AddInclude(string szPath)
        {
            // Duplicates are found by exact string equality, so the same path typed in a different
            // case is added twice.
            if (!lstInclude.Items.Contains(szPath))
                lstInclude.Items.Add(szPath);
            UpdateIncludeCount();
        }

        private void UpdateFeatureList()
        {
            clbFeatures.Items.Clear();
            // A null result leaves the list empty, and lblFeatureError is then shown.
            string[] szLines = Feature.SynchList();
            var features = new List<string[]>();
            if (szLines != null)
            {
                foreach (string szLine in szLines)
                {
                    string[] info = Feature.ParseInfo(szLine);
                    // Unusable lines are skipped without adding a placeholder, so szFeatures and
                    // the list items stay in step.
                    if (info.Length == 0 || info[0] == null)
                        continue;
                    features.Add(info);
                    // Shows the title when there is one, otherwise the identifier.
                    clbFeatures.Items.Add(info.Length > 1 && info[1] != null ? info[1] : info[0]);
                }
            }
            szFeatures = features.ToArray();
            lblFeatureError.Visible = szFeatures.Length == 0;
            // Items.Clear removes the selection, so this clears the info label.
            clbFeatures_SelectedIndexChanged(null, null);
        }

        private void OnProgressUpdate(int iCurrent, int iCount, string szMessage)
        {
            // Counts of zero or less leave the bar alone and only log, as the error path does with
            // -1. Example: (3, 10) sets maximum 10 and value 3, and (12, 10) is clamped to 10.
            if (iCount > 0)
            {
                pbProgress.Maximum = iCount;
                pbProgress.Value = Math.Min(iCurrent, iCount);
            }
            txtLog.AppendText(szMessage.Replace("\n", Environment.NewLine) + Environment.NewLine);
            // Creation runs on the UI thread, so this lets the log and bar repaint between steps;
            // it is why the buttons are disabled while Create runs.
            Application.DoEvents();
        }

        private void chbIsFeature_CheckedChanged(object sender, EventArgs e)
        {
            UpdateCover();
        }

        private void btnCover_Click(object sender, EventArgs e)
        {
            if (ofdCover.ShowDialog() != DialogResult.OK)
                return;
            txtCover.Text = ofdCover.FileName;
            UpdateCover();
        }

        private void btnFiles_Click(object sender, EventArgs e)
        {
            if (ofdFiles.ShowDialog() != DialogResult.OK)
                return;
            bool bPak = false;
            foreach (string szFile in ofdFiles.FileNames)
            {
                if (!szFile.EndsWith(".pak", StringComparison.OrdinalIgnoreCase))
                {
                    AddInclude(szFile);
                    continue;
                }
                // The first archive in a selection replaces the earlier pak listing, and later
                // archives in the same selection append to it.
                if (!bPak)
                {
                    lstPakEntries.Items.Clear();
                    grpPak.Text = "";
                    bPak = true;
                }
                try
                {
                    using (ZipFile zip = ZipFile.Read(szFile))
                    {
                        // Each entry is stored as archive path + "\" + entry name, the form
                        // btnFinish_Click splits at ".pak".
                        foreach (ZipEntry entry in zip)
                            lstPakEntries.Items.Add(szFile + "\\" + entry.FileName);
                    }
                    // Only archives that opened are named in the group title. A failing archive
                    // shows an error and the loop moves on, keeping any entries listed before the
                    // failure.
                    grpPak.Text += (grpPak.Text == "" ? "" : ", ") + Path.GetFileName(szFile);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void btnIncludeEntries_Click(object sender, EventArgs e)
        {
            foreach (string szEntry in lstPakEntries.SelectedItems)
                AddInclude(szEntry);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (fbdFolder.ShowDialog() == DialogResult.OK)
                AddInclude(fbdFolder.SelectedPath);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            lstInclude.Items.Clear();
            UpdateIncludeCount();
        }

        private void btnUpdateFeatureList_Click(object sender, EventArgs e)
        {
            UpdateFeatureList();
        }

        private void clbFeatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblFeatureInfo.Text = "";
            // Guards against -1 (nothing selected) and any index beyond the loaded records.
            if (clbFeatures.SelectedIndex < 0 || clbFeatures.SelectedIndex >= szFeatures.Length)
                return;
            string[] info = szFeatures[clbFeatures.SelectedIndex];
            Localization.Labels[] labels = { Localization.Labels.Title, Localization.Labels.Author, Localization.Labels.Version, Localization.Labels.Website, Localization.Labels.Description };
            // Label i pairs with info[i + 1], and missing fields are left blank. Example: a record
            // of length 3 shows a title and an author, and the other three lines are empty.
            for (int i = 0; i < labels.Length; i++)
                lblFeatureInfo.Text += Localization.GetLabel(labels[i]) + " " + (i + 1 < info.Length ? info[i + 1] : "") + "\n";
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            var includeCollection = new NameValueCollection();
            // An empty cover counts as valid because a built-in image is used instead.
            bool bAllExist = txtCover.Text == "" || File.Exists(txtCover.Text);
            foreach (string szPath in lstInclude.Items)
            {
                // A path with ".pak" in it counts as an archive entry, and only the archive part
                // is checked. Example: "C:\m\data.pak\x.xml" checks "C:\m\data.pak". The first
                // match ends the checked part.
                int iPak = szPath.IndexOf(".pak", StringComparison.OrdinalIgnoreCase);
                if (iPak > -1 ? !File.Exists(szPath.Substring(0, iPak + 4)) : !File.Exists(szPath) && !Directory.Exists(szPath))
                    bAllExist = false;
                // Only the keys are used; the values stay empty.
                includeCollection.Add(szPath, "");
            }
            if (!bAllExist)
            {
                MessageBox.Show(Localization.GetLabel(Localization.Labels.ErrorNotAllFileExists), Localization.GetLabel(Localization.Labels.Error), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var featureCollection = new NameValueCollection();
            // Checked indices map straight into szFeatures because the two are aligned; the
            // feature identifier is the key.
            foreach (int i in clbFeatures.CheckedIndices)
                featureCollection.Add(szFeatures[i][0], "");

            byte[] coverBytes;
            if (txtCover.Text != "")
                coverBytes = File.ReadAllBytes(txtCover.Text);
            else
                coverBytes = chbIsFeature.Checked ? Properties.Resources.FeatureCover : Properties.Resources.ModificationCover;

            // Stops DoEvents during creation from letting a second click start another build or
            // close the form.
            btnFinish.Enabled = btnClose.Enabled = false;
            txtLog.Clear();
            pbProgress.Value = 0;
            try
            {
                // Features get the "feature-" prefix on their ID, and the description's CRLF line
                // ends become plain LF.
                Modification.Create((chbIsFeature.Checked ? "feature-" : "") + txtID.Text.Trim(), txtTitle.Text, txtAuthor.Text, txtVersion.Text, txtWebsite.Text, txtDescription.Text.Replace("\r\n", "\n"), featureCollection, includeCollection, OnProgressUpdate, coverBytes);
            }
            catch (Exception ex)
            {
                // The -1 count logs the message without moving the progress bar.
                OnProgressUpdate(0, -1, ex.Message);
            }
            finally
            {
                btnFinish.Enabled = btnClose.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void NewMod_FormClosed(object sender, FormClosedEventArgs e)
        {
            Localization.CultureChanged -= UpdateFormLocalization;
        }
    }
}
