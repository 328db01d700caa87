/*
 * Keeps one logger per process, created on first use, and appends one tab-separated line per call
 * to a log file in the user's application data folder. Singleton and Log lock the same object, so
 * creating the logger and appending to the file from several threads do not interleave.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace MasterLibrary.Logging {
  public enum InformationType { Exception }

  /// <summary>
  /// Schreibt je Aufruf einen Eintrag in die Logdatei im Datenordner des Programms.
  /// </summary>
  public class ApplicationLogger {
    private static ApplicationLogger instance;
    private static readonly object sync = new object();

    public string LogPath { get; private set; }

    private ApplicationLogger() {
      LogPath = Path.Combine(Application.UserAppDataPath, "application.log");
    }

    public static ApplicationLogger Singleton() {
      lock (sync) {
        return instance ?? (instance = new ApplicationLogger());
      }
    }

    public void Log(InformationType type, string source, string message) {
      LoggerMessage entry = new LoggerMessage {
        level = (int)type, level_desc = type.ToString(), tag = source, message = message, time = DateTime.Now.Ticks
      };
      lock (sync) {
        // The entry's ticks are turned back into a DateTime only to format the time to the second.
        // The line is written inside the lock.
        File.AppendAllText(LogPath, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}{4}",
          new DateTime(entry.time), entry.level_desc, entry.tag, entry.message, Environment.NewLine));
      }
    }
  }
}
