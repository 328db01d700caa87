/*
 * Starts the application. It builds the wizard window with its start, backup and settings pages,
 * and sends unhandled UI-thread exceptions to Globals.ShowExceptionForm together with that window.
 * It then runs the message loop either with the window shown or with only a tray icon. The
 * settings page's update request is wired to SearchForUpdates, which compares the version text
 * from the update address with the product version.
 */
using System;
using System.Net;
using System.Windows.Forms;

using MasterLibrary.Windows.Forms;
using MasterLibrary.Windows.Forms.Aero;

using HelperLibrary;

namespace Prometheus {
    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            WizardForm host = CreateHost();
            // The handler is attached before Application.Run, so exceptions from the very first
            // messages already reach it.
            Application.ThreadException += (sender, e) => Globals.ShowExceptionForm(e.Exception, host);
            Application.Run(CreateContext(host));
        }

        // Hauptfenster mit allen Seiten
        internal static WizardForm CreateHost() {
            WizardForm host = new WizardForm();
            host.Text = "Prometheus";
            host.AddPage("Start", new wzStart());
            host.AddPage("DoBackup", new wzBackup());
            wzSettingsGlobal settings = new wzSettingsGlobal();
            settings.SearchForUpdates += SearchForUpdates;
            host.AddPage("SettingsGlobal", settings);
            return host;
        }

        // Mit StartSysTray bleibt das Fenster verborgen, bis das Tray-Symbol doppelt geklickt wird
        internal static ApplicationContext CreateContext(WizardForm host) {
            if (!Globals.appConfig.StartSysTray) return new ApplicationContext(host);
            // A context without a main form keeps the loop running while the window stays hidden.
            // Closing the window disposes the tray icon and ends the loop.
            ApplicationContext context = new ApplicationContext();
            NotifyIcon tray = new NotifyIcon();
            tray.Icon = host.Icon;
            tray.Text = host.Text;
            tray.Visible = true;
            tray.DoubleClick += (sender, e) => host.Show();
            host.FormClosed += (sender, e) => { tray.Dispose(); context.ExitThread(); };
            return context;
        }

        // Vergleicht die neueste Versionsnummer des Update-Servers mit der eigenen
        internal static void SearchForUpdates(object sender, EventArgs e) {
            try {
                Version newest;
                using (WebClient client = new WebClient()) {
                    // The server must return only a version string such as 1.2.3. Trim removes a
                    // trailing newline, and any text that cannot be parsed ends up in the catch.
                    newest = new Version(client.DownloadString(Properties.Settings.Default.UpdateUrl).Trim());
                }
                // Version compares field by field, so 1.10 counts as newer than 1.9.
                if (newest > new Version(Application.ProductVersion)) {
                    ExtMessageBox.Show(null, "Prometheus", "Eine neue Version ist verfügbar",
                        "Die Version " + newest + " steht zum Herunterladen bereit.", MessageBoxButtons.OK, ExtMessageBoxIcon.Information);
                }
                else {
                    ExtMessageBox.Show(null, "Prometheus", "Prometheus ist auf dem neuesten Stand",
                        "Es ist keine neuere Version verfügbar.", MessageBoxButtons.OK, ExtMessageBoxIcon.Information);
                }
            }
            catch {
                ExtMessageBox.Show(null, "Es ist ein Fehler aufgetreten", "Die Suche nach Updates ist fehlgeschlagen",
                    "Der Update-Server ist nicht erreichbar.", MessageBoxButtons.OK, ExtMessageBoxIcon.Error);
            }
        }
    } // class
} // namespace
