namespace Prometheus {
    partial class wzStart {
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
            this.btnBackup = new MasterLibrary.Windows.Forms.CommandButton();
            this.btnRestore = new MasterLibrary.Windows.Forms.CommandButton();
            this.lblPlaceholder1 = new System.Windows.Forms.Label();
            base.SuspendLayout();
            this.btnBackup.CommandButtonIcon = MasterLibrary.Windows.Forms.CommandButtonIcons.Default;
            this.btnBackup.Description = "Führen Sie eine manuelle Datensicherung aus. Bitte beachten Sie, dass es währen" +
                "d der Ausführung zu Beeinträchtigungen bei der Arbeit mit Ihrem PC kommen kann." +
                "";
            this.btnBackup.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnBackup.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnBackup.Location = new System.Drawing.Point(0, 0);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(500, 83);
            this.btnBackup.TabIndex = 0;
            this.btnBackup.Text = "Datensicherung";
            this.btnBackup.UseVisualStyleBackColor = true;
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            this.btnRestore.CommandButtonIcon = MasterLibrary.Windows.Forms.CommandButtonIcons.Default;
            this.btnRestore.Description = "";
            this.btnRestore.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnRestore.Enabled = false;
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnRestore.Location = new System.Drawing.Point(0, 96);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(500, 83);
            this.btnRestore.TabIndex = 1;
            this.btnRestore.Text = "Wiederherstellung";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            this.lblPlaceholder1.AutoSize = true;
            this.lblPlaceholder1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblPlaceholder1.Location = new System.Drawing.Point(0, 83);
            this.lblPlaceholder1.Name = "lblPlaceholder1";
            this.lblPlaceholder1.Size = new System.Drawing.Size(0, 13);
            this.lblPlaceholder1.TabIndex = 2;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.Controls.Add(this.btnRestore);
            base.Controls.Add(this.lblPlaceholder1);
            base.Controls.Add(this.btnBackup);
            base.Name = "wzStart";
            base.PageTitle = "Hauptmenü";
            base.Size = new System.Drawing.Size(500, 275);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        #endregion

        private MasterLibrary.Windows.Forms.CommandButton btnBackup;
        private MasterLibrary.Windows.Forms.CommandButton btnRestore;
        private System.Windows.Forms.Label lblPlaceholder1;

        // wizard page event handler
        private void btnBackup_Click(object sender, System.EventArgs e) {
            // check configuration
            if (HelperLibrary.Globals.appConfig.DestinationPath.Length > 0) {
                // load backup screen
                Host.LoadPage("DoBackup");
            }
            else {
                // set configuration
                Host.LoadPage("SettingsGlobal");
                // set notification
                Host.ShowBorderMessage(MasterLibrary.Windows.Forms.Aero.BorderMessageIcon.Information, "Bitte den Zielpfad der Sicherung definieren.", 5);
            }
        }
        private void btnRestore_Click(object sender, System.EventArgs e) {
        }
    } // class
}
