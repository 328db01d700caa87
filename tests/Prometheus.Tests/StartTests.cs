/*
 * Drives the main host form through its start screen, with each fact first pointing the global
 * configuration at a fresh temp folder via TestUtil.NewDataFolder so that no settings carry over
 * between tests. Controls are found by name or caption through TestUtil's recursive walk, and each
 * page change is checked by reading the lblTitle label's text. Timed behaviour is awaited with
 * TestUtil.PumpUntil, which keeps the message loop running while it polls.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HelperLibrary;
using MasterLibrary.Windows.Forms;
using Xunit;

namespace Prometheus.Tests {
  public class StartTests {
    private static string Title(Form host) {
      return TestUtil.Find<Label>(host, "lblTitle").Text;
    }

    /// <summary>
    /// Single throws when no CommandButton, or more than one, has this caption, so a renamed or
    /// duplicated button fails the test right here.
    /// </summary>
    private static CommandButton Button(Form host, string text) {
      return TestUtil.All(host).OfType<CommandButton>().Single(b => b.Text == text);
    }

    [Fact]
    public void StartShowsMainMenuWithBothCommandButtons() {
      TestUtil.NewDataFolder();
      using (var host = Program.CreateHost()) {
        host.Show();
        Assert.Equal("Hauptmenü", Title(host));
        Assert.StartsWith("Führen Sie eine manuelle Datensicherung aus.", Button(host, "Datensicherung").Description);
        Assert.False(Button(host, "Wiederherstellung").Enabled);
      }
    }

    [Fact]
    public void BackupWithoutDestinationOpensSettingsAndShowsBorderMessageForFiveSeconds() {
      TestUtil.NewDataFolder();
      using (var host = Program.CreateHost()) {
        host.Show();
        Button(host, "Datensicherung").PerformClick();
        Assert.Equal("Nehmen Sie allgemeine Einstellungen vor", Title(host));
        Label message = TestUtil.Find<Label>(host, "lblMessage");
        Assert.Equal("Bitte den Zielpfad der Sicherung definieren.", message.Text);
        // At four seconds the message is still within its five-second lifetime and must still
        // show; DoEvents first lets pending timer ticks run.
        System.Threading.Thread.Sleep(4000);
        Application.DoEvents();
        Assert.NotEqual("", message.Text);
        // PumpUntil then waits up to about ten seconds for the message to be cleared.
        TestUtil.PumpUntil(() => message.Text == "");
      }
    }

    [Fact]
    public void BackupWithDestinationOpensRunningPageAndBackReturnsToStart() {
      string dir = TestUtil.NewDataFolder();
      // appConfig is global, so the destination must be set before the click that checks it.
      Globals.appConfig.DestinationPath = dir;
      using (var host = Program.CreateHost()) {
        host.Show();
        Button(host, "Datensicherung").PerformClick();
        Assert.Equal("Datensicherung läuft...", Title(host));
        // Ohne hinterlegte Ordner sagt die Seite das, statt eine Exception zu werfen
        TestUtil.PumpUntil(() => TestUtil.Find<Label>(host, "lblStatus").Text == "Es sind keine Ordner zur Sicherung hinterlegt.");
        TestUtil.Find<Button>(host, "btnBack").PerformClick();
        Assert.Equal("Hauptmenü", Title(host));
      }
    }

    [Fact]
    public void StartHonoursStartSysTray() {
      TestUtil.NewDataFolder();
      using (var host = Program.CreateHost()) {
        // With StartSysTray at its default the context shows the host; once it is set,
        // CreateContext gives no main form and the host stays hidden.
        Assert.Same(host, Program.CreateContext(host).MainForm);
        Globals.appConfig.StartSysTray = true;
        Assert.Null(Program.CreateContext(host).MainForm);
        Assert.False(host.Visible);
      }
    }
  }
}
