namespace FC_MOD_Manager
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class FeaturePackerForm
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
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.FeatureGroupBox = new System.Windows.Forms.GroupBox();
            this.lblFeatureID = new System.Windows.Forms.Label();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.txtLog = new System.Windows.Forms.TextBox();
            this.btnPack = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.FeatureGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FeatureGroupBox
            // 
            this.FeatureGroupBox.Controls.Add(this.lblFeatureID);
            this.FeatureGroupBox.Location = new System.Drawing.Point(12, 12);
            this.FeatureGroupBox.Name = "FeatureGroupBox";
            this.FeatureGroupBox.Size = new System.Drawing.Size(436, 44);
            this.FeatureGroupBox.TabIndex = 5;
            this.FeatureGroupBox.TabStop = false;
            this.FeatureGroupBox.Text = "Selected feature";
            // 
            // lblFeatureID
            // 
            this.lblFeatureID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFeatureID.Location = new System.Drawing.Point(6, 19);
            this.lblFeatureID.Name = "lblFeatureID";
            this.lblFeatureID.Size = new System.Drawing.Size(424, 16);
            this.lblFeatureID.TabIndex = 0;
            this.lblFeatureID.Text = "feature-";
            // 
            // pbProgress
            // 
            this.pbProgress.Location = new System.Drawing.Point(12, 64);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(436, 20);
            this.pbProgress.TabIndex = 4;
            // 
            // txtLog
            // 
            this.txtLog.Location = new System.Drawing.Point(12, 92);
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtLog.Size = new System.Drawing.Size(436, 190);
            this.txtLog.TabIndex = 3;
            // 
            // btnPack
            // 
            this.btnPack.Location = new System.Drawing.Point(211, 290);
            this.btnPack.Name = "btnPack";
            this.btnPack.Size = new System.Drawing.Size(75, 23);
            this.btnPack.TabIndex = 0;
            this.btnPack.Text = "Pack";
            this.btnPack.UseVisualStyleBackColor = true;
            this.btnPack.Click += new System.EventHandler(this.btnPack_Click);
            // 
            // btnUpload
            // 
            this.btnUpload.Location = new System.Drawing.Point(292, 290);
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.Size = new System.Drawing.Size(75, 23);
            this.btnUpload.TabIndex = 1;
            this.btnUpload.Text = "Upload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(373, 290);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FeaturePackerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 325);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.btnPack);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.pbProgress);
            this.Controls.Add(this.FeatureGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FeaturePackerForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Feature packer";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FeaturePackerForm_FormClosed);
            this.FeatureGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GroupBox FeatureGroupBox;
        private Label lblFeatureID;
        private ProgressBar pbProgress;
        private TextBox txtLog;
        private Button btnPack;
        private Button btnUpload;
        private Button btnClose;
    }
}
