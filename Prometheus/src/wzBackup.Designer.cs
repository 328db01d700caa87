namespace Prometheus {
    partial class wzBackup {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.prgBackup = new System.Windows.Forms.ProgressBar();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStatus2 = new System.Windows.Forms.Label();
            this.prgFiles = new System.Windows.Forms.ProgressBar();
            this.lblItem2 = new System.Windows.Forms.Label();
            this.picBackup = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).BeginInit();
            base.SuspendLayout();
            this.prgBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgBackup.Location = new System.Drawing.Point(25, 194);
            this.prgBackup.Name = "prgBackup";
            this.prgBackup.Size = new System.Drawing.Size(450, 23);
            this.prgBackup.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgBackup.TabIndex = 0;
            this.lblItem.AutoSize = true;
            this.lblItem.Location = new System.Drawing.Point(24, 178);
            this.lblItem.Name = "lblItem";
            this.lblItem.Size = new System.Drawing.Size(22, 13);
            this.lblItem.TabIndex = 2;
            this.lblItem.Text = "0%";
            this.lblStatus.Location = new System.Drawing.Point(67, 178);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(408, 13);
            this.lblStatus.TabIndex = 3;
            this.lblStatus.Text = "Sicherung wird initialisiert. Bitte warten ...";
            this.lblStatus2.Location = new System.Drawing.Point(64, 229);
            this.lblStatus2.Name = "lblStatus2";
            this.lblStatus2.Size = new System.Drawing.Size(411, 13);
            this.lblStatus2.TabIndex = 6;
            this.prgFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgFiles.Location = new System.Drawing.Point(25, 245);
            this.prgFiles.Name = "prgFiles";
            this.prgFiles.Size = new System.Drawing.Size(450, 23);
            this.prgFiles.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.prgFiles.TabIndex = 4;
            this.lblItem2.AutoSize = true;
            this.lblItem2.Location = new System.Drawing.Point(24, 229);
            this.lblItem2.Name = "lblItem2";
            this.lblItem2.Size = new System.Drawing.Size(0, 13);
            this.lblItem2.TabIndex = 5;
            this.picBackup.Image = global::Prometheus.Properties.Resources.Download_128;
            this.picBackup.Location = new System.Drawing.Point(184, 8);
            this.picBackup.Name = "picBackup";
            this.picBackup.Size = new System.Drawing.Size(128, 128);
            this.picBackup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picBackup.TabIndex = 1;
            this.picBackup.TabStop = false;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            base.Controls.Add(this.lblStatus2);
            base.Controls.Add(this.lblItem2);
            base.Controls.Add(this.prgFiles);
            base.Controls.Add(this.lblStatus);
            base.Controls.Add(this.lblItem);
            base.Controls.Add(this.picBackup);
            base.Controls.Add(this.prgBackup);
            this.DoubleBuffered = true;
            base.Name = "wzBackup";
            base.PageTitle = "Datensicherung läuft...";
            this.Size = new System.Drawing.Size(500, 275);
            ((System.ComponentModel.ISupportInitialize)(this.picBackup)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ProgressBar prgBackup;
        private System.Windows.Forms.PictureBox picBackup;
        private System.Windows.Forms.Label lblItem;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblStatus2;
        private System.Windows.Forms.ProgressBar prgFiles;
        private System.Windows.Forms.Label lblItem2;
    }
}
