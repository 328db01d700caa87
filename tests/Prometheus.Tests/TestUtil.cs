/*
 * Helpers for the UI tests: a recursive walk over control trees, a per-test data folder that
 * resets the global file paths and configuration, a wait that pumps messages, a timer-driven
 * responder for modal dialogs, and a small SMTP listener that records message bodies. These
 * helpers write static Globals state, and the listener binds the fixed port 25, so the assembly
 * attribute turns off parallel test runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using HelperLibrary;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prometheus.Tests {
  static class TestUtil {
    // Alle Steuerelemente unterhalb von parent
    public static IEnumerable<Control> All(Control parent) {
      // Preorder: each child comes before its own descendants; parent itself is not included.
      return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    public static T Find<T>(Control parent, string name) where T : Control {
      return All(parent).OfType<T>().Single(c => c.Name == name);
    }

    // Neuer Datenordner für Konfiguration und Ordnerliste, mit Standardkonfiguration
    public static string NewDataFolder() {
      // The "N" format gives 32 hex digits without hyphens, so every call gets its own folder.
      string dir = Path.Combine(Path.GetTempPath(), "prometheus-test-" + Guid.NewGuid().ToString("N"));
      Directory.CreateDirectory(dir);
      Globals.ConfigurationPath = Path.Combine(dir, "configuration.xml");
      Globals.BackupPath = Path.Combine(dir, "backupdata.xml");
      Globals.appConfig = new Configuration();
      return dir;
    }

    // Klickt im nächsten modalen Fenster (auch eines anderen Threads) die Schaltflächen
    // nacheinander an; die Liste erhält die Texte des Fensters.
    public static List<string> AnswerNextDialog(params string[] buttons) {
      var texts = new List<string>();
      // A WinForms Timer ticks on the creating thread whenever its messages are pumped, which
      // includes the modal loop started by the caller's next PerformClick.
      var timer = new System.Windows.Forms.Timer { Interval = 100 };
      timer.Tick += (sender, e) => {
        // If no modal form is visible yet, the tick returns and the check repeats 100 ms later.
        Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
        if (dialog == null) return;
        // Disposing stops the timer, so only one dialog is answered.
        timer.Dispose();
        // Texts are collected before any click closes the dialog.
        texts.AddRange(All(dialog).Select(c => c.Text));
        foreach (string text in buttons) {
          // Invoke runs the click on the dialog's own thread; First throws if no button has that
          // text.
          dialog.Invoke((Action)(() => All(dialog).OfType<Button>().First(b => b.Text == text).PerformClick()));
        }
      };
      timer.Start();
      // The list comes back empty and is filled once the dialog appears.
      return texts;
    }

    public static void PumpUntil(Func<bool> condition) {
      // At most 200 rounds of 50 ms, about ten seconds; the final assert fails the test on
      // timeout.
      for (int i = 0; i < 200 && !condition(); i++) {
        Application.DoEvents();
        Thread.Sleep(50);
      }
      Assert.True(condition());
    }
  }

  // Ein kleiner SMTP-Server auf 127.0.0.1:25, der jede Nachricht aufnimmt
  sealed class SmtpListener : IDisposable {
    private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 25);
    public readonly List<string> Messages = new List<string>();

    public SmtpListener() {
      listener.Start();
      // A background thread does not keep the test process alive.
      new Thread(Serve) { IsBackground = true }.Start();
    }

    private void Serve() {
      try {
        while (true) {
          // Clients are served one at a time, each until QUIT or end of stream.
          using (TcpClient client = listener.AcceptTcpClient())
          using (var reader = new StreamReader(client.GetStream()))
          using (var writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" }) {
            writer.WriteLine("220 test");
            string line;
            // Every command other than DATA just gets 250; QUIT ends the session with 221.
            while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT")) {
              if (line.StartsWith("DATA")) {
                writer.WriteLine("354 go");
                var message = new StringBuilder();
                while ((line = reader.ReadLine()) != ".") message.AppendLine(line);
                // The test thread reads Messages, hence the lock.
                lock (Messages) Messages.Add(message.ToString());
              }
              writer.WriteLine("250 ok");
            }
            writer.WriteLine("221 bye");
          }
        }
      }
      catch (SocketException) { }
      catch (ObjectDisposedException) { }
    }

    /// <summary>
    /// Stopping the listener makes AcceptTcpClient throw, which ends Serve through the catches.
    /// </summary>
    public void Dispose() {
      listener.Stop();
    }
  }
}
