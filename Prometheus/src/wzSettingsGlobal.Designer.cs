namespace Prometheus
{
	partial class wzSettingsGlobal
	{
		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Verwendete Ressourcen bereinigen.
		/// </summary>
		/// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Vom Komponenten-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wzSettingsGlobal));
			this.imageList = new System.Windows.Forms.ImageList(this.components);
			this.tabMail = new System.Windows.Forms.TabPage();
			this.btnTestMail = new System.Windows.Forms.Button();
			this.txtPass = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.txtUser = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.txtSmtpServer = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.txtMail = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.lblMailDescription = new System.Windows.Forms.Label();
			this.tabBasic = new System.Windows.Forms.TabPage();
			this.txtDestination = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.chkEmptyFolder = new System.Windows.Forms.CheckBox();
			this.chkTray = new System.Windows.Forms.CheckBox();
			this.chkAutorun = new System.Windows.Forms.CheckBox();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.tabBackup = new System.Windows.Forms.TabPage();
			this.tabZip = new System.Windows.Forms.TabPage();
			this.lstFolders = new System.Windows.Forms.ListBox();
			this.btnAddFolder = new System.Windows.Forms.Button();
			this.btnRemoveFolder = new System.Windows.Forms.Button();
			this.txtCryptPass = new MasterLibrary.Windows.Forms.PromptedTextBox();
			this.chkCrypt = new System.Windows.Forms.CheckBox();
			this.chkCompress = new System.Windows.Forms.CheckBox();
			this.btnSearchDestination = new System.Windows.Forms.Button();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabMail.SuspendLayout();
			this.tabBasic.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabBackup.SuspendLayout();
			this.tabZip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// imageList
			// 
			this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
			this.imageList.TransparentColor = System.Drawing.Color.Transparent;
			this.imageList.Images.SetKeyName(0, "cog.png");
			this.imageList.Images.SetKeyName(1, "email_go.png");
			this.imageList.Images.SetKeyName(2, "arrow_refresh_small.png");
			this.imageList.Images.SetKeyName(3, "drive_disk.png");
			this.imageList.Images.SetKeyName(4, "folder-zipper.png");
			// 
			// tabMail
			// 
			this.tabMail.Controls.Add(this.btnTestMail);
			this.tabMail.Controls.Add(this.txtPass);
			this.tabMail.Controls.Add(this.label3);
			this.tabMail.Controls.Add(this.txtUser);
			this.tabMail.Controls.Add(this.label4);
			this.tabMail.Controls.Add(this.txtSmtpServer);
			this.tabMail.Controls.Add(this.label2);
			this.tabMail.Controls.Add(this.txtMail);
			this.tabMail.Controls.Add(this.label1);
			this.tabMail.Controls.Add(this.lblMailDescription);
			this.tabMail.ImageIndex = 1;
			this.tabMail.Location = new System.Drawing.Point(4, 23);
			this.tabMail.Name = "tabMail";
			this.tabMail.Padding = new System.Windows.Forms.Padding(15);
			this.tabMail.Size = new System.Drawing.Size(492, 248);
			this.tabMail.TabIndex = 1;
			this.tabMail.Text = "Benachrichtigung";
			this.tabMail.UseVisualStyleBackColor = true;
			// 
			// btnTestMail
			// 
			this.btnTestMail.Location = new System.Drawing.Point(18, 209);
			this.btnTestMail.Name = "btnTestMail";
			this.btnTestMail.Size = new System.Drawing.Size(164, 23);
			this.btnTestMail.TabIndex = 19;
			this.btnTestMail.Text = "Einstellungen testen";
			this.btnTestMail.UseVisualStyleBackColor = true;
			this.btnTestMail.Click += new System.EventHandler(this.btnTestMail_Click);
			// 
			// txtPass
			// 
			this.txtPass.Location = new System.Drawing.Point(239, 151);
			this.txtPass.Name = "txtPass";
			this.txtPass.PromptText = "";
			this.txtPass.Size = new System.Drawing.Size(179, 22);
			this.txtPass.TabIndex = 18;
			this.txtPass.UseSystemPasswordChar = true;
			this.txtPass.Leave += new System.EventHandler(this.txtPass_Leave);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(241, 134);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(53, 13);
			this.label3.TabIndex = 17;
			this.label3.Text = "Passwort";
			// 
			// txtUser
			// 
			this.txtUser.Location = new System.Drawing.Point(18, 151);
			this.txtUser.Name = "txtUser";
			this.txtUser.PromptText = "MAX";
			this.txtUser.Size = new System.Drawing.Size(179, 22);
			this.txtUser.TabIndex = 16;
			this.txtUser.Leave += new System.EventHandler(this.txtUser_Leave);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(20, 134);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(81, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Benutzername";
			// 
			// txtSmtpServer
			// 
			this.txtSmtpServer.Location = new System.Drawing.Point(239, 100);
			this.txtSmtpServer.Name = "txtSmtpServer";
			this.txtSmtpServer.PromptText = "mail.mailhost.example";
			this.txtSmtpServer.Size = new System.Drawing.Size(179, 22);
			this.txtSmtpServer.TabIndex = 14;
			this.txtSmtpServer.Leave += new System.EventHandler(this.txtSmtpServer_Leave);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(241, 83);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(68, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "SMTP Server";
			// 
			// txtMail
			// 
			this.txtMail.Location = new System.Drawing.Point(18, 100);
			this.txtMail.Name = "txtMail";
			this.txtMail.PromptText = "max.muster@mailhost.example";
			this.txtMail.Size = new System.Drawing.Size(179, 22);
			this.txtMail.TabIndex = 12;
			this.txtMail.Leave += new System.EventHandler(this.txtMail_Leave);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(20, 83);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 13);
			this.label1.TabIndex = 11;
			this.label1.Text = "E-Mail-Adresse";
			// 
			// lblMailDescription
			// 
			this.lblMailDescription.Dock = System.Windows.Forms.DockStyle.Top;
			this.lblMailDescription.Location = new System.Drawing.Point(15, 15);
			this.lblMailDescription.Name = "lblMailDescription";
			this.lblMailDescription.Size = new System.Drawing.Size(462, 53);
			this.lblMailDescription.TabIndex = 10;
			this.lblMailDescription.Text = "Hier können Sie die Daten Ihres E-Mail-Accounts hinterlassen, um nach der Fertigs" +
	"tellung einer Datensicherung bei aufgetretenen Fehlern eine E-Mail Benachrichtig" +
	"ung zu erhalten.";
			// 
			// tabBasic
			// 
			this.tabBasic.Controls.Add(this.btnSearchDestination);
			this.tabBasic.Controls.Add(this.txtDestination);
			this.tabBasic.Controls.Add(this.label5);
			this.tabBasic.Controls.Add(this.btnUpdate);
			this.tabBasic.Controls.Add(this.chkEmptyFolder);
			this.tabBasic.Controls.Add(this.chkTray);
			this.tabBasic.Controls.Add(this.chkAutorun);
			this.tabBasic.ImageIndex = 0;
			this.tabBasic.Location = new System.Drawing.Point(4, 23);
			this.tabBasic.Name = "tabBasic";
			this.tabBasic.Padding = new System.Windows.Forms.Padding(15);
			this.tabBasic.Size = new System.Drawing.Size(492, 248);
			this.tabBasic.TabIndex = 0;
			this.tabBasic.Text = "Allgemein";
			this.tabBasic.UseVisualStyleBackColor = true;
			// 
			// txtDestination
			// 
			this.txtDestination.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
			this.txtDestination.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystem;
			this.txtDestination.Location = new System.Drawing.Point(18, 128);
			this.txtDestination.Name = "txtDestination";
			this.txtDestination.PromptText = "Bitte den Zielpfad eingeben";
			this.txtDestination.Size = new System.Drawing.Size(404, 22);
			this.txtDestination.TabIndex = 5;
			this.txtDestination.TextChanged += new System.EventHandler(this.txtDestination_TextChanged);
			this.txtDestination.Leave += new System.EventHandler(this.txtDestination_TextChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(20, 112);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(49, 13);
			this.label5.TabIndex = 4;
			this.label5.Text = "Zielpfad";
			// 
			// btnUpdate
			// 
			this.btnUpdate.Location = new System.Drawing.Point(18, 209);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(181, 23);
			this.btnUpdate.TabIndex = 3;
			this.btnUpdate.Text = "Nach Updates suchen ...";
			this.btnUpdate.UseVisualStyleBackColor = true;
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// chkEmptyFolder
			// 
			this.chkEmptyFolder.AutoSize = true;
			this.chkEmptyFolder.Location = new System.Drawing.Point(18, 156);
			this.chkEmptyFolder.Name = "chkEmptyFolder";
			this.chkEmptyFolder.Size = new System.Drawing.Size(322, 17);
			this.chkEmptyFolder.TabIndex = 2;
			this.chkEmptyFolder.Text = "Bei der Datensicherung leere Ordner suchen und löschen";
			this.chkEmptyFolder.UseVisualStyleBackColor = true;
			this.chkEmptyFolder.CheckedChanged += new System.EventHandler(this.chkEmptyFolder_CheckedChanged);
			// 
			// chkTray
			// 
			this.chkTray.AutoSize = true;
			this.chkTray.Location = new System.Drawing.Point(18, 41);
			this.chkTray.Name = "chkTray";
			this.chkTray.Size = new System.Drawing.Size(205, 17);
			this.chkTray.TabIndex = 1;
			this.chkTray.Text = "Automatisch im System Tray starten";
			this.chkTray.UseVisualStyleBackColor = true;
			this.chkTray.CheckedChanged += new System.EventHandler(this.chkTray_CheckedChanged);
			// 
			// chkAutorun
			// 
			this.chkAutorun.AutoSize = true;
			this.chkAutorun.Location = new System.Drawing.Point(18, 18);
			this.chkAutorun.Name = "chkAutorun";
			this.chkAutorun.Size = new System.Drawing.Size(197, 17);
			this.chkAutorun.TabIndex = 0;
			this.chkAutorun.Text = "Prometheus mit Windows starten";
			this.chkAutorun.UseVisualStyleBackColor = true;
			this.chkAutorun.CheckedChanged += new System.EventHandler(this.chkAutorun_CheckedChanged);
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabBasic);
			this.tabControl.Controls.Add(this.tabBackup);
			this.tabControl.Controls.Add(this.tabZip);
			this.tabControl.Controls.Add(this.tabMail);
			this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl.ImageList = this.imageList;
			this.tabControl.Location = new System.Drawing.Point(0, 0);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Size = new System.Drawing.Size(500, 275);
			this.tabControl.TabIndex = 0;
			// 
			// folderBrowserDialog
			// 
			this.folderBrowserDialog.Description = "Bitte wählen Sie einen Zielordner:";
			// 
			// tabBackup
			// 
			this.tabBackup.Controls.Add(this.btnRemoveFolder);
			this.tabBackup.Controls.Add(this.btnAddFolder);
			this.tabBackup.Controls.Add(this.lstFolders);
			this.tabBackup.ImageIndex = 3;
			this.tabBackup.Location = new System.Drawing.Point(4, 23);
			this.tabBackup.Name = "tabBackup";
			this.tabBackup.Padding = new System.Windows.Forms.Padding(15);
			this.tabBackup.Size = new System.Drawing.Size(492, 248);
			this.tabBackup.TabIndex = 2;
			this.tabBackup.Text = "Sicherung";
			this.tabBackup.UseVisualStyleBackColor = true;
			// 
			// lstFolders
			// 
			this.lstFolders.FormattingEnabled = true;
			this.lstFolders.Location = new System.Drawing.Point(18, 18);
			this.lstFolders.Name = "lstFolders";
			this.lstFolders.Size = new System.Drawing.Size(456, 173);
			this.lstFolders.TabIndex = 0;
			// 
			// btnAddFolder
			// 
			this.btnAddFolder.Location = new System.Drawing.Point(18, 209);
			this.btnAddFolder.Name = "btnAddFolder";
			this.btnAddFolder.Size = new System.Drawing.Size(164, 23);
			this.btnAddFolder.TabIndex = 1;
			this.btnAddFolder.Text = "Ordner hinzufügen ...";
			this.btnAddFolder.UseVisualStyleBackColor = true;
			this.btnAddFolder.Click += new System.EventHandler(this.btnAddFolder_Click);
			// 
			// btnRemoveFolder
			// 
			this.btnRemoveFolder.Location = new System.Drawing.Point(188, 209);
			this.btnRemoveFolder.Name = "btnRemoveFolder";
			this.btnRemoveFolder.Size = new System.Drawing.Size(164, 23);
			this.btnRemoveFolder.TabIndex = 2;
			this.btnRemoveFolder.Text = "Ordner entfernen";
			this.btnRemoveFolder.UseVisualStyleBackColor = true;
			this.btnRemoveFolder.Click += new System.EventHandler(this.btnRemoveFolder_Click);
			// 
			// tabZip
			// 
			this.tabZip.Controls.Add(this.pictureBox1);
			this.tabZip.Controls.Add(this.txtCryptPass);
			this.tabZip.Controls.Add(this.chkCrypt);
			this.tabZip.Controls.Add(this.chkCompress);
			this.tabZip.ImageIndex = 4;
			this.tabZip.Location = new System.Drawing.Point(4, 23);
			this.tabZip.Name = "tabZip";
			this.tabZip.Padding = new System.Windows.Forms.Padding(15);
			this.tabZip.Size = new System.Drawing.Size(492, 248);
			this.tabZip.TabIndex = 3;
			this.tabZip.Text = "Komprimierung";
			this.tabZip.UseVisualStyleBackColor = true;
			// 
			// txtCryptPass
			// 
			this.txtCryptPass.Enabled = false;
			this.txtCryptPass.Location = new System.Drawing.Point(18, 77);
			this.txtCryptPass.Name = "txtCryptPass";
			this.txtCryptPass.PromptText = "Archivkennwort eingeben";
			this.txtCryptPass.Size = new System.Drawing.Size(158, 22);
			this.txtCryptPass.TabIndex = 12;
			this.txtCryptPass.UseSystemPasswordChar = true;
			this.txtCryptPass.Leave += new System.EventHandler(this.txtCryptPass_Leave);
			// 
			// chkCrypt
			// 
			this.chkCrypt.AutoSize = true;
			this.chkCrypt.Location = new System.Drawing.Point(18, 54);
			this.chkCrypt.Name = "chkCrypt";
			this.chkCrypt.Size = new System.Drawing.Size(163, 17);
			this.chkCrypt.TabIndex = 11;
			this.chkCrypt.Text = "Verschlüsselung aktivieren";
			this.chkCrypt.UseVisualStyleBackColor = true;
			this.chkCrypt.CheckedChanged += new System.EventHandler(this.chkCrypt_CheckedChanged);
			// 
			// chkCompress
			// 
			this.chkCompress.AutoSize = true;
			this.chkCompress.Location = new System.Drawing.Point(18, 18);
			this.chkCompress.Name = "chkCompress";
			this.chkCompress.Size = new System.Drawing.Size(158, 17);
			this.chkCompress.TabIndex = 10;
			this.chkCompress.Text = "Komprimierung aktivieren";
			this.chkCompress.UseVisualStyleBackColor = true;
			this.chkCompress.CheckedChanged += new System.EventHandler(this.chkCompress_CheckedChanged);
			// 
			// btnSearchDestination
			// 
			this.btnSearchDestination.Image = global::Prometheus.btnResources.magnifier;
			this.btnSearchDestination.Location = new System.Drawing.Point(428, 128);
			this.btnSearchDestination.Name = "btnSearchDestination";
			this.btnSearchDestination.Size = new System.Drawing.Size(46, 23);
			this.btnSearchDestination.TabIndex = 6;
			this.btnSearchDestination.UseVisualStyleBackColor = true;
			this.btnSearchDestination.Click += new System.EventHandler(this.btnSearchDestination_Click);
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = global::Prometheus.Properties.Resources.fingerprint;
			this.pictureBox1.Location = new System.Drawing.Point(187, 54);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(16, 16);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 13;
			this.pictureBox1.TabStop = false;
			// 
			// wzSettingsGlobal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tabControl);
			this.Name = "wzSettingsGlobal";
			this.PageTitle = "Nehmen Sie allgemeine Einstellungen vor";
			this.Size = new System.Drawing.Size(500, 275);
			this.tabMail.ResumeLayout(false);
			this.tabMail.PerformLayout();
			this.tabBasic.ResumeLayout(false);
			this.tabBasic.PerformLayout();
			this.tabControl.ResumeLayout(false);
			this.tabBackup.ResumeLayout(false);
			this.tabZip.ResumeLayout(false);
			this.tabZip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private System.Windows.Forms.ImageList imageList;
		private System.Windows.Forms.TabPage tabMail;
		private System.Windows.Forms.TabPage tabBasic;
		private System.Windows.Forms.TabControl tabControl;
		private System.Windows.Forms.Button btnTestMail;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtPass;
		private System.Windows.Forms.Label label3;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtUser;
		private System.Windows.Forms.Label label4;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtSmtpServer;
		private System.Windows.Forms.Label label2;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtMail;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblMailDescription;
		private System.Windows.Forms.CheckBox chkEmptyFolder;
		private System.Windows.Forms.CheckBox chkTray;
		private System.Windows.Forms.CheckBox chkAutorun;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.Button btnSearchDestination;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtDestination;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TabPage tabBackup;
		private System.Windows.Forms.TabPage tabZip;
		private MasterLibrary.Windows.Forms.PromptedTextBox txtCryptPass;
		private System.Windows.Forms.CheckBox chkCrypt;
		private System.Windows.Forms.CheckBox chkCompress;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ListBox lstFolders;
		private System.Windows.Forms.Button btnAddFolder;
		private System.Windows.Forms.Button btnRemoveFolder;
	}
}
