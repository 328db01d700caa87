/*
 * Shows the wizard's general settings page and keeps it in sync with the shared configuration in
 * HelperLibrary.Globals.appConfig. The constructor builds the controls and then copies the stored
 * values into them. After that, each checkbox change, text-box Leave or folder-list edit writes
 * its value back and saves the whole configuration at once, so there is no separate save step.
 * Both passwords are stored encrypted with RijndaelClass and are decrypted only for display. The
 * test mail runs on a worker thread, and the update button only raises SearchForUpdates for its
 * subscribers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using MasterLibrary;
using MasterLibrary.Windows;
using MasterLibrary.Windows.Forms;
using MasterLibrary.Windows.Forms.Aero;

namespace Prometheus
{
public partial class wzSettingsGlobal : WizardPage
{
	// Fensterereignisse und -methoden
	public event EventHandler SearchForUpdates;

	public wzSettingsGlobal()
	{
		// Must run before ReloadConfiguration, because that method writes into the controls
		// created here.
		InitializeComponent();

		// Benutzereinstellungen laden
		ReloadConfiguration();
	}

	/// <summary>
	/// Setting Checked or Text here raises the same handlers a user edit would. A checkbox whose
	/// value changes saves the configuration again, and for chkAutorun also rewrites the Windows
	/// autorun entry. Assigning a non-empty destination fires txtDestination_TextChanged. Leave
	/// handlers are not raised by these assignments.
	/// </summary>
	private void ReloadConfiguration()
	{
		// Allgemeine Einstellungen auslesen
		chkAutorun.Checked = HelperLibrary.Globals.appConfig.Autostart;
		chkEmptyFolder.Checked = HelperLibrary.Globals.appConfig.DeleteEmptyFolder;
		chkTray.Checked = HelperLibrary.Globals.appConfig.StartSysTray;
		txtMail.Text = HelperLibrary.Globals.appConfig.EmailAddress;

		try
		{
			// Decrypts with the same key string that txtPass_Leave encrypts with. If decryption
			// throws, the exception is dropped and the box keeps its current text.
			txtPass.Text = MasterLibrary.Cryptography.RijndaelClass.DecryptString(HelperLibrary.Globals.appConfig.EmailPassword, "CRYPTO_KEY_PLACEHOLDER");
		}
		catch { }

		txtSmtpServer.Text = HelperLibrary.Globals.appConfig.EmailSMTP;
		txtUser.Text = HelperLibrary.Globals.appConfig.EmailUsername;
		txtDestination.Text = HelperLibrary.Globals.appConfig.DestinationPath;

		// Compression Settings
		chkCompress.Checked = HelperLibrary.Globals.appConfig.UseCompression;
		// This raises chkCrypt_CheckedChanged only if the value differs from the control's
		// current state. Otherwise txtCryptPass keeps its designer default of disabled.
		chkCrypt.Checked = HelperLibrary.Globals.appConfig.UseCryptography;

		try
		{
			// Follows the same pattern as the mail password and is paired with txtCryptPass_Leave.
			txtCryptPass.Text = MasterLibrary.Cryptography.RijndaelClass.DecryptString(HelperLibrary.Globals.appConfig.CryptPass, "CRYPTO_KEY_PLACEHOLDER");
		}
		catch { }

		// Zu sichernde Ordner
		lstFolders.Items.AddRange(HelperLibrary.Globals.LoadBackupFolders().ToArray());
	}

	private void btnUpdate_Click(object sender, EventArgs e)
	{
		OnSearchForUpdates();
	}

	private void btnTestMail_Click(object sender, EventArgs e)
	{
		// Sending runs on a new thread so a slow or unreachable SMTP server does not block the
		// page. SendTestMail goes back to the page's thread only to read the boxes.
		new System.Threading.Thread(SendTestMail).Start();
	}

	private void SendTestMail()
	{
		// Mail-Objekt
		MasterLibrary.Net.Mail.SmtpMailer mailer = new MasterLibrary.Net.Mail.SmtpMailer();
		mailer.UseCredentials = true;

		// The test uses the current box contents, not the saved configuration, so edits not yet
		// saved by Leave are tested too. They are read on the page's thread.
		Invoke((MethodInvoker)delegate
		{
			mailer.SmtpHost = txtSmtpServer.Text;
			mailer.SmtpUser = txtUser.Text;
			mailer.SmtpPass = txtPass.Text;
			mailer.Recipients.Add(txtMail.Text);
		});

		// Sender, subject and body are fixed; only the host, credentials and recipient come from
		// the page.
		mailer.SenderAddress = "monitoring@backup-monitor.example";
		mailer.Subject = "Prometheus: Mail Settings Test";
		mailer.Message = "Sie haben die Einstellungen korrekt vorgenommen.";

		try
		{
			// Every exception from Send ends in the same error box, and no detail of the failure
			// is shown.
			mailer.Send();
			ExtMessageBox.Show(null, "Prometheus", "E-Mail wurde verschickt", "Bitte prüfen Sie nun Ihren Posteingang.",
				MessageBoxButtons.OK, ExtMessageBoxIcon.Information);
		}
		catch
		{
			ExtMessageBox.Show(null, "Es ist ein Fehler aufgetreten", "Falsche E-Mail-Einstellungen",
				"Bitte überprüfen Sie die angegebenen E-Mail-Einstellungen.",
				MessageBoxButtons.OK, ExtMessageBoxIcon.Error);
		}
	}

	private void OnSearchForUpdates()
	{
		// Copying the delegate to a local first means a handler removed between the null check and
		// the call cannot leave a null to invoke. With no subscribers, the click does nothing.
		EventHandler handler = SearchForUpdates;
		if (handler != null) handler(this, EventArgs.Empty);
	}

	#region Startup Configuration
	private void chkAutorun_CheckedChanged(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.Autostart = chkAutorun.Checked;
		// The entry points at Prometheus.exe in the application's startup folder as it is when the
		// box is toggled.
		SystemMethods.SetWindowsAutorun("Prometheus Autostart", Application.StartupPath + @"\Prometheus.exe", chkAutorun.Checked);

		// Konfiguration speichern
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void chkTray_CheckedChanged(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.StartSysTray = chkTray.Checked;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void chkEmptyFolder_CheckedChanged(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.DeleteEmptyFolder = chkEmptyFolder.Checked;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}
	#endregion

	#region Mail Configuration
	private void txtMail_Leave(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.EmailAddress = txtMail.Text;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void txtSmtpServer_Leave(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.EmailSMTP = txtSmtpServer.Text;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void txtUser_Leave(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.EmailUsername = txtUser.Text;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void txtPass_Leave(object sender, EventArgs e)
	{
		// Only the encrypted form goes into appConfig; ReloadConfiguration reverses it with the
		// same key string.
		HelperLibrary.Globals.appConfig.EmailPassword = MasterLibrary.Cryptography.RijndaelClass.EncryptString(txtPass.Text, "CRYPTO_KEY_PLACEHOLDER");
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}
	#endregion

	#region Backup Configuration
	private void btnSearchDestination_Click(object sender, EventArgs e)
	{
		DialogResult result = folderBrowserDialog.ShowDialog();

		if (result == DialogResult.OK)
		{
			// Assigning Text already raises txtDestination_TextChanged, which stores and saves the
			// path. The next two lines then store and save the same value again.
			txtDestination.Text = folderBrowserDialog.SelectedPath;
			HelperLibrary.Globals.appConfig.DestinationPath = txtDestination.Text;
			HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
		}
	}

	/// <summary>
	/// Wired to both TextChanged and Leave, so every keystroke writes the partial path to appConfig
	/// and saves the configuration.
	/// </summary>
	private void txtDestination_TextChanged(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.DestinationPath = txtDestination.Text;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void btnAddFolder_Click(object sender, EventArgs e)
	{
		if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
		{
			lstFolders.Items.Add(folderBrowserDialog.SelectedPath);
			// The whole list is saved each time, in display order. A folder that is already listed
			// is added again, since there is no check.
			HelperLibrary.Globals.SaveBackupFolders(lstFolders.Items.Cast<string>().ToList());
		}
	}

	private void btnRemoveFolder_Click(object sender, EventArgs e)
	{
		// SelectedIndex is -1 when nothing is selected, so the click then changes nothing and
		// saves nothing.
		if (lstFolders.SelectedIndex >= 0)
		{
			lstFolders.Items.RemoveAt(lstFolders.SelectedIndex);
			HelperLibrary.Globals.SaveBackupFolders(lstFolders.Items.Cast<string>().ToList());
		}
	}

	private void chkCrypt_CheckedChanged(object sender, EventArgs e)
	{
		// The password box is usable only while encryption is on. Turning encryption off leaves
		// the stored CryptPass unchanged.
		txtCryptPass.Enabled = chkCrypt.Checked;
		HelperLibrary.Globals.appConfig.UseCryptography = chkCrypt.Checked;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void chkCompress_CheckedChanged(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.UseCompression = chkCompress.Checked;
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}

	private void txtCryptPass_Leave(object sender, EventArgs e)
	{
		HelperLibrary.Globals.appConfig.CryptPass = MasterLibrary.Cryptography.RijndaelClass.EncryptString(txtCryptPass.Text, "CRYPTO_KEY_PLACEHOLDER");
		HelperLibrary.Globals.SaveConfiguration(HelperLibrary.Globals.appConfig);
	}
	#endregion
}
}
