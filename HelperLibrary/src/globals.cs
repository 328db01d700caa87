using System;
using System.Collections.Generic;
using MasterLibrary.Windows.Forms;
using System.Windows.Forms;
using MasterLibrary.Logging;
using System.IO;
using System.Linq;
using MasterLibrary.IO.XML;

namespace HelperLibrary
{
    public static class Globals
    {

        private static ApplicationLogger logger = ApplicationLogger.Singleton();

        public static string BackupPath = Application.UserAppDataPath + "\\backupdata.xml";
        public static string ConfigurationPath = Application.UserAppDataPath + "\\configuration.xml";

        public static Configuration appConfig = LoadConfiguration();

        /// <summary>
        /// Speichert die Konfiguration, die in der XML-Datei hinterlegt ist.
        /// </summary>
        /// <param name="Container">Die Konfigurationsklasse, die gespeichert werden soll.</param>
        /// <returns>Wahr, wenn der Speicherprozeß des XML funktioniert hat.</returns>
        public static bool SaveConfiguration(Configuration Container)
        {
            try { XmlHelper.Serialize<Configuration>(ConfigurationPath, Container); }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Lädt die Konfiguration, die in der XML-Datei hinterlegt ist.
        /// </summary>
        /// <returns>Eine Konfiguration, die in der Configuration klasse hinterlegt sind. Eine Standardkonfiguration, wenn ein Fehler aufgetreten ist.</returns>
        public static Configuration LoadConfiguration()
        {
            Configuration cfg;
            try {
                XmlHelper.Deserialize<Configuration>(ConfigurationPath, out cfg);
            }
            catch
            {
                try
                {
                    bool success = GetOldConfiguration();
                    if (success)
                    {
                        XmlHelper.Deserialize<Configuration>(ConfigurationPath, out cfg);
                    }
                    else
                    {
                        cfg = new Configuration();
                    }
                }
                catch(Exception)
                {
                    cfg = new Configuration();
                }
            }
            return cfg;
        }

        /// <summary>
        /// Speichert die Liste der zu sichernden Ordner in der XML-Datei.
        /// </summary>
        /// <param name="Folders">Die Ordner, die gesichert werden sollen.</param>
        /// <returns>Wahr, wenn der Speicherprozeß des XML funktioniert hat.</returns>
        public static bool SaveBackupFolders(List<string> Folders)
        {
            try { XmlHelper.Serialize<List<string>>(BackupPath, Folders); }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Lädt die Liste der zu sichernden Ordner aus der XML-Datei.
        /// </summary>
        /// <returns>Die hinterlegten Ordner. Eine leere Liste, wenn die Datei fehlt oder nicht lesbar ist.</returns>
        public static List<string> LoadBackupFolders()
        {
            List<string> folders;
            try { XmlHelper.Deserialize<List<string>>(BackupPath, out folders); }
            catch { folders = new List<string>(); }
            return folders;
        }

        /// <summary>
        /// Zeigt ein Fehlerfenster an und schickt die Fehlermeldung optional an den Administrator via Mail.
        /// </summary>
        /// <param name="ex">Die aufgetretene Exception.</param>
        /// <param name="actualForm">Das Fenster, welches die Exception erzeugte.</param>
        public static void ShowExceptionForm(Exception ex, Form actualForm)
        {
            //Verstecken des aktuellen Fensters
            actualForm.Hide();
            //Eintragen des Mail Server & Sender & Empfangsadressen
            ExceptionClass.SmtpHost = "mail.example";
            ExceptionClass.Recipients.Add("admin@mail.example");
            ExceptionClass.SenderAddress = "sender@mail.example";
            ExceptionClass.Subject = "Prometheus Exception occured";
            //Schreiben des Fehlereintrags im Fehlerlog
            logger.Log(InformationType.Exception, ex.Source, ex.Message);
            //Anzeigen des Fehlerfensters
            DialogResult response = ExceptionClass.ShowExceptionDialog(ex, "Ein unerwarteter Fehler ist aufgetreten.", "Während der Ausführung ist ein unerwarteter Fehler ausgelöst worden.");
            //Parsen der Antwort
            if (response == DialogResult.OK)
            {
                //Anzeigen des Fensters, welches die Exception verursachte.
                actualForm.Show();
            }
            else if (response == DialogResult.Abort)
            {
                //Beenden des gesamten Programmes
                Application.Exit();
            }
            else if (response == DialogResult.Retry)
            {
                //Neustarten des gesamten Programmes
                Application.Restart();
            }
        }

        /// <summary>
        /// Versucht die Einstellungsdaten aus der vorigen Version des Programms wiederherzustellen. 
        /// Verschiebt außerdem die Datei in den neuen Programmordner.
        /// </summary>
        /// <returns>Gibt false zurück, wenn das Kopieren der alten Daten fehlgeschlagen ist.</returns>
        public static bool GetOldConfiguration()
        {
            //Alle Unterordner des übergeordneten Nutzerordners finden, nach Version geordnet, der aktuelle zuletzt
            DirectoryInfo root = new DirectoryInfo(Application.UserAppDataPath.Substring(0, Application.UserAppDataPath.LastIndexOf('\\')));
            var roots = root.GetDirectories().OrderBy(d => d.FullName == Application.UserAppDataPath).ThenBy(d => { Version v; return Version.TryParse(d.Name, out v) ? v : null; }).ToArray();

            var backupInfo = new FileInfo(BackupPath);
            var configInfo = new FileInfo(ConfigurationPath);

            if(roots.Length >= 2)
            {
                try
                {
                    //Kopieren der vorhandenen Backupdatendatei für das neue Programm
                    if (File.Exists(root.FullName + "\\" + roots[roots.Length - 2] + "\\" + backupInfo.Name))
                    {
                        File.Copy(root.FullName + "\\" + roots[roots.Length - 2] + "\\" + backupInfo.Name, Application.UserAppDataPath + "\\" + backupInfo.Name);
                    }
                    //Kopieren der vorhandenen Konfigurationsdatendatei für das neue Programm
                    if (File.Exists(root.FullName + "\\" + roots[roots.Length - 2] + "\\" + configInfo.Name))
                    {
                        File.Copy(root.FullName + "\\" + roots[roots.Length - 2] + "\\" + configInfo.Name, Application.UserAppDataPath + "\\" + configInfo.Name);
                    }
                }
                catch (Exception)
                {
                    return false;
                }
            }
            //Versuchen, die übrigen Unterordner außer dem aktuellen zu löschen.
            try
            {
                foreach(var dir in roots)
                {
                    if (dir.FullName != Application.UserAppDataPath)
                        Directory.Delete(dir.FullName, true);
                }
            }
            catch { }

            return true;
        }
    }

    #region Konfigurationsklasse
    [Serializable]
    public class Configuration
    {
        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (AutoStart)
        /// </summary>
        public bool Autostart { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (Systemtray-Icon)
        /// </summary>
        public bool StartSysTray { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (Leere Ordner löschen)
        /// </summary>
        public bool DeleteEmptyFolder { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> E-Mail (Email Adresse)
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> E-Mail (Email Passwort)
        /// </summary>
        public string EmailPassword { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> E-Mail (Email Smtp Host)
        /// </summary>
        public string EmailSMTP { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> E-Mail (Email Benutzername)
        /// </summary>
        public string EmailUsername { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Zeitraum -> (Wert)
        /// </summary>
        public bool UseInterval { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Zeitraum -> Wert (Wert)
        /// </summary>
        public int ValueInterval { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Zeitraum -> Typ (Wert)
        /// </summary>
        public Timetype TypeInterval { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Wartezeit -> (Wert)
        /// </summary>
        public bool UseWait { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Wartezeit -> Wert (Wert)
        /// </summary>
        public int ValueWait { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Wartezeit -> Typ (Wert)
        /// </summary>
        public Timetype TypeWait { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> Fragen (Wert)
        /// </summary>
        public bool UseRequest { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Zeitsteuerung -> (Wert)
        /// </summary>
        public DateTime StartTime { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Datum des letzten Backups
        /// </summary>
        public string LastBackup { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Backupzielpfad
        /// </summary>
        public string DestinationPath { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (Komprimierung)
        /// </summary>
        public bool UseCompression { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (Verschlüsselung)
        /// </summary>
        public bool UseCryptography { get; set; }

        /// <summary>
        /// Zu speichernden & zu ladenden Variable(n):
        /// Konfigurationsfenster -> Allgemein (Passwort für die Verschlüsselung)
        /// </summary>
        public string CryptPass { get; set; }

        /// <summary>
        /// Initialisiert die Konfigurationsklasse mit reset Werten.
        /// </summary>
        public Configuration()
        {
            Autostart = false;
            StartSysTray = false;
            DeleteEmptyFolder = false;
            EmailAddress = "";
            EmailPassword = "";
            EmailSMTP = "";
            EmailUsername = "";
            DestinationPath = "";
            UseInterval = false;
            UseWait = false;
            UseRequest = true;
            TypeInterval = Timetype.Hours;
            ValueInterval = 1;
            ValueWait = 15;
            TypeWait = Timetype.Minutes;
            StartTime = DateTime.Now;
        }
    }
    #endregion

    #region Enumerationen
    public enum Timetype
    {
        Minutes,
        Hours,
        Days,
        Weeks,
        Months
    }
    #endregion
}
