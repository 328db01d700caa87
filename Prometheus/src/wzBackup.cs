using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Media;
using System.Threading;
using System.Windows.Forms;

using Ionic.Zip;
using Ionic.Zlib;

using MasterLibrary.Cryptography;
using MasterLibrary.Windows.Forms;
using MasterLibrary.Windows.Forms.Aero;

using HelperLibrary;

namespace Prometheus {
    public partial class wzBackup : WizardPage {
        private Thread worker;

        // Konstruktor
        public wzBackup() {
            InitializeComponent();
        }

        // Jede Anzeige durch den Host startet eine Sicherung im Hintergrund
        protected override void OnParentChanged(EventArgs e) {
            base.OnParentChanged(e);
            if (Parent != null && (worker == null || !worker.IsAlive)) {
                worker = new Thread(RunBackup);
                worker.IsBackground = true;
                worker.Start();
            }
        }

        // Sicherung aller Ordner aus der Sicherungsdatei
        internal void RunBackup() {
            try {
                Configuration config = Globals.appConfig;
                List<string> folders = Globals.LoadBackupFolders();
                if (folders.Count == 0) {
                    Report(SetOverallProgress, 0, "Es sind keine Ordner zur Sicherung hinterlegt.");
                    return;
                }

                // Ziel: ein Ordner oder ein Archiv, benannt nach dem Startzeitpunkt
                DateTime start = DateTime.Now;
                string target = Path.Combine(config.DestinationPath, start.ToString("yyyy-MM-dd_HH-mm-ss"));
                List<string> skipped = new List<string>();
                int missing = 0;
                ZipOutputStream zip = null;
                if (config.UseCompression || config.UseCryptography) {
                    Directory.CreateDirectory(config.DestinationPath);
                    zip = new ZipOutputStream(target + ".zip");
                    zip.CompressionLevel = config.UseCompression ? CompressionLevel.Default : CompressionLevel.None;
                    if (config.UseCryptography) zip.Password = RijndaelClass.DecryptString(config.CryptPass, "CRYPTO_KEY_PLACEHOLDER");
                }
                using (zip) {
                    for (int i = 0; i < folders.Count; i++) {
                        Report(SetOverallProgress, i * 100 / folders.Count, folders[i]);
                        if (Directory.Exists(folders[i])) BackupFolder(folders[i], target, zip, config.DeleteEmptyFolder, skipped);
                        else missing++;
                    }
                }

                // Abschluss
                config.LastBackup = start.ToString();
                Globals.SaveConfiguration(config);
                Report(SetOverallProgress, 100, "Sicherung abgeschlossen, " + skipped.Count + " Datei(en) übersprungen.");
                Report(SetProgress, 100, missing > 0 ? missing + " Ordner nicht gefunden und übersprungen." : "");
                if (skipped.Count > 0 && config.EmailAddress.Length > 0) SendReport(config, skipped);
            }
            catch (Exception ex) {
                Host.Invoke((Action)(() => Globals.ShowExceptionForm(ex, Host)));
            }
        }

        private void BackupFolder(string folder, string target, ZipOutputStream zip, bool leaveOutEmpty, List<string> skipped) {
            // Der gesicherte Ordner erscheint im Ziel unter seinem eigenen Namen
            int root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar).LastIndexOf(Path.DirectorySeparatorChar) + 1;
            foreach (string dir in new[] { folder }.Concat(Directory.GetDirectories(folder, "*", SearchOption.AllDirectories))) {
                if (leaveOutEmpty && !Directory.EnumerateFiles(dir, "*", SearchOption.AllDirectories).Any()) continue;
                string name = Path.GetFullPath(dir).Substring(root);
                if (zip != null) zip.PutNextEntry(name + "/");
                else Directory.CreateDirectory(Path.Combine(target, name));
            }

            string[] files = Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
            for (int i = 0; i < files.Length; i++) {
                Report(SetProgress, i * 100 / files.Length, Path.GetFileName(files[i]));
                string name = Path.GetFullPath(files[i]).Substring(root);
                try {
                    using (FileStream source = File.OpenRead(files[i])) {
                        if (zip != null) {
                            zip.PutNextEntry(name);
                            source.CopyTo(zip);
                        }
                        else {
                            using (FileStream copy = File.Create(Path.Combine(target, name))) source.CopyTo(copy);
                        }
                    }
                }
                catch (IOException) { skipped.Add(files[i]); }
                catch (UnauthorizedAccessException) { skipped.Add(files[i]); }
            }
            Report(SetProgress, 100, "");
        }

        // Benachrichtigung über übersprungene Dateien an das Konto der Einstellungen
        private void SendReport(Configuration config, List<string> skipped) {
            MasterLibrary.Net.Mail.SmtpMailer mailer = new MasterLibrary.Net.Mail.SmtpMailer();
            mailer.UseCredentials = true;
            mailer.SmtpHost = config.EmailSMTP;
            mailer.SmtpUser = config.EmailUsername;
            // Ein nie eingegebenes Kennwort ist leer gespeichert, nicht verschlüsselt
            mailer.SmtpPass = config.EmailPassword.Length > 0 ? RijndaelClass.DecryptString(config.EmailPassword, "CRYPTO_KEY_PLACEHOLDER") : "";
            mailer.Recipients.Add(config.EmailAddress);
            mailer.SenderAddress = "monitoring@backup-monitor.example";
            mailer.Subject = "Prometheus: Dateien wurden nicht gesichert";
            mailer.Message = "Folgende Dateien konnten nicht gelesen werden:" + Environment.NewLine + string.Join(Environment.NewLine, skipped);
            mailer.Send();
        }

        private void Report(Action<int, string> progress, int value, string item) {
            if (InvokeRequired) Invoke(progress, value, item);
            else progress(value, item);
        }

        // Fortschritt
        public void SetOverallProgress(int value, string item) {
            // A value outside 0..100 makes the bar throw, so the catch leaves both labels
            // unchanged.
            try {
                // set progress
                this.prgBackup.Value = value;
                this.lblItem.Text = value.ToString() + "%";

                // set status
                this.lblStatus.Text = item;
            }
            catch { }
        }
        public void SetProgress(int value, string item) {
            // Same rule for per-file progress: an out-of-range value leaves this bar and its
            // labels untouched.
            try {
                // set progress
                this.prgFiles.Value = value;
                this.lblItem2.Text = value.ToString() + "%";

                // set status
                this.lblStatus2.Text = item;
            }
            catch { }
        }
    } // class
} // namespace
