/*
 * Checks the unhandled-exception path end to end. The global handler must log the message and keep
 * the main window visible after Fortfahren is chosen. The dialog must mail a report and return
 * Abort for Beenden and Retry for Neu starten.
 */
using System;
using System.IO;
using System.Windows.Forms;
using HelperLibrary;
using MasterLibrary.Logging;
using MasterLibrary.Windows.Forms;
using Xunit;

namespace Prometheus.Tests {
  public class ExceptionTests {
    [Fact]
    public void UnhandledExceptionIsLoggedAndContinueShowsWindowAgain() {
      TestUtil.NewDataFolder();
      using (var host = Program.CreateHost()) {
        host.Show();
        // The Guid makes the message unique, so finding it in the shared log file shows that this
        // run wrote it.
        string message = "Testfehler " + Guid.NewGuid();
        var answer = TestUtil.AnswerNextDialog("Fortfahren");
        Globals.ShowExceptionForm(new InvalidOperationException(message), host);
        Assert.Contains("Ein unerwarteter Fehler ist aufgetreten.", answer);
        Assert.True(host.Visible);
        Assert.Contains(message, File.ReadAllText(ApplicationLogger.Singleton().LogPath));
      }
    }

    [Fact]
    public void ExceptionDialogMailsReportAndAnswersQuitAndRestart() {
      using (var smtp = new SmtpListener()) {
        ExceptionClass.SmtpHost = "localhost";
        ExceptionClass.Recipients.Add("admin@localhost");
        ExceptionClass.SenderAddress = "sender@localhost";
        // Two answers are given for one dialog because the report button leaves the dialog open.
        TestUtil.AnswerNextDialog("Bericht senden", "Beenden");
        Assert.Equal(DialogResult.Abort, ExceptionClass.ShowExceptionDialog(new Exception("Berichtfehler"), "Titel", "Text"));
        Assert.Contains(smtp.Messages, m => m.Contains("Berichtfehler"));
        TestUtil.AnswerNextDialog("Neu starten");
        Assert.Equal(DialogResult.Retry, ExceptionClass.ShowExceptionDialog(new Exception(), "Titel", "Text"));
      }
    }
  }
}
