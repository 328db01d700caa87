/*
 * Drives the global settings page inside a real, shown form, the way a user would: select the
 * right tab, focus a box, type, then move focus away so Leave fires. The tests then reload the
 * configuration from disk, read the registry Run key or inspect mails caught by a local SMTP
 * listener to confirm that each setting took effect.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using HelperLibrary;
using MasterLibrary.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Prometheus.Tests {
  public class SettingsTests {
    // Die Einstellungsseite in einem angezeigten Fenster, damit Fokus und Leave wirken
    private static Form Show(wzSettingsGlobal page) {
      var form = new Form();
      form.Controls.Add(page);
      form.Show();
      return form;
    }

    // Zeigt die Registerkarte des Steuerelements, wie ein Benutzer vor dem Klick
    private static T OnTab<T>(Form form, string name) where T : Control {
      var control = TestUtil.Find<T>(form, name);
      // The cast assumes each control sits directly on a TabPage.
      TestUtil.Find<TabControl>(form, "tabControl").SelectedTab = (TabPage)control.Parent;
      return control;
    }

    private static void Type(Form form, string box, string text) {
      var control = OnTab<PromptedTextBox>(form, box);
      control.Focus();
      control.Text = text;
      // Moving focus to the tab control raises Leave on the text box.
      TestUtil.Find<TabControl>(form, "tabControl").Focus();
    }

    private static void ChooseFolder(Form form, string button, string folder) {
      // The page's private folder dialog is reached by reflection so the test can preset its
      // SelectedPath. form.Controls[0] is the page added in Show.
      var dialog = (FolderBrowserDialog)typeof(wzSettingsGlobal).GetField("folderBrowserDialog", BindingFlags.NonPublic | BindingFlags.Instance)
        .GetValue(form.Controls[0]);
      dialog.SelectedPath = folder;
      // The dialog opened by the button click is answered with OK, so the preset folder is
      // accepted.
      TestUtil.AnswerNextDialog("OK");
      OnTab<Button>(form, button).PerformClick();
    }

    [Fact]
    public void EverySettingIsSavedAndShownAgainWithEncryptedPasswords() {
      string dir = TestUtil.NewDataFolder();
      using (Form form = Show(new wzSettingsGlobal())) {
        foreach (string name in new[] { "chkTray", "chkEmptyFolder", "chkCompress", "chkCrypt" }) TestUtil.Find<CheckBox>(form, name).Checked = true;
        Type(form, "txtDestination", dir);
        Type(form, "txtCryptPass", "archivkennwort");
        Type(form, "txtMail", "admin@localhost");
        Type(form, "txtSmtpServer", "localhost");
        Type(form, "txtUser", "max");
        Type(form, "txtPass", "mailkennwort");
      }
      string xml = File.ReadAllText(Globals.ConfigurationPath);
      // Both passwords contain this word, so it must not appear in plain text anywhere in the
      // saved XML.
      Assert.DoesNotContain("kennwort", xml);

      // Reloading from disk makes the second page show what was saved rather than values still
      // held in memory.
      Globals.appConfig = Globals.LoadConfiguration();
      using (Form form = Show(new wzSettingsGlobal())) {
        Assert.All(new[] { "chkTray", "chkEmptyFolder", "chkCompress", "chkCrypt" }, name => Assert.True(TestUtil.Find<CheckBox>(form, name).Checked));
        Assert.Equal(new[] { dir, "archivkennwort", "admin@localhost", "localhost", "max", "mailkennwort" },
          new[] { "txtDestination", "txtCryptPass", "txtMail", "txtSmtpServer", "txtUser", "txtPass" }.Select(n => TestUtil.Find<PromptedTextBox>(form, n).Text));
        // The box is expected to be enabled because encryption was saved as switched on.
        Assert.True(TestUtil.Find<PromptedTextBox>(form, "txtCryptPass").Enabled);
      }
    }

    [Fact]
    public void MagnifierPutsChosenFolderIntoDestination() {
      string dir = TestUtil.NewDataFolder();
      using (Form form = Show(new wzSettingsGlobal())) {
        ChooseFolder(form, "btnSearchDestination", dir);
        Assert.Equal(dir, TestUtil.Find<PromptedTextBox>(form, "txtDestination").Text);
        Assert.Equal(dir, Globals.LoadConfiguration().DestinationPath);
      }
    }

    [Fact]
    public void FolderListOfTabSicherungIsSavedAndLoaded() {
      string dir = TestUtil.NewDataFolder();
      // Both stored folders must be listed. After the first is removed and a new one added, the
      // reopened page must show the remaining one followed by the new one.
      Globals.SaveBackupFolders(new System.Collections.Generic.List<string> { "/alt/eins", "/alt/zwei" });
      using (Form form = Show(new wzSettingsGlobal())) {
        var list = TestUtil.Find<ListBox>(form, "lstFolders");
        Assert.Equal(2, list.Items.Count);
        list.SelectedIndex = 0;
        OnTab<Button>(form, "btnRemoveFolder").PerformClick();
        ChooseFolder(form, "btnAddFolder", dir);
      }
      using (Form form = Show(new wzSettingsGlobal())) {
        Assert.Equal(new[] { "/alt/zwei", dir }, TestUtil.Find<ListBox>(form, "lstFolders").Items.Cast<string>());
      }
    }

    [Fact]
    public void AutorunWritesAndRemovesRunValue() {
      TestUtil.NewDataFolder();
      using (Form form = Show(new wzSettingsGlobal())) {
        var box = TestUtil.Find<CheckBox>(form, "chkAutorun");
        box.Checked = true;
        // The Run value must point to Prometheus.exe in the startup folder, under the value name
        // that RunValue reads.
        Assert.Equal(Application.StartupPath + @"\Prometheus.exe", RunValue());
        Assert.True(Globals.LoadConfiguration().Autostart);
        box.Checked = false;
        // Unchecking must remove the value entirely, not just empty it.
        Assert.Null(RunValue());
      }
    }

    private static object RunValue() {
      using (RegistryKey run = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")) {
        return run.GetValue("Prometheus Autostart");
      }
    }

    [Fact]
    public void TestMailReachesServerAndWrongServerShowsError() {
      TestUtil.NewDataFolder();
      using (var smtp = new SmtpListener())
      using (Form form = Show(new wzSettingsGlobal())) {
        TestUtil.Find<PromptedTextBox>(form, "txtMail").Text = "admin@localhost";
        TestUtil.Find<PromptedTextBox>(form, "txtSmtpServer").Text = "localhost";
        var answer = TestUtil.AnswerNextDialog("OK");
        OnTab<Button>(form, "btnTestMail").PerformClick();
        // Messages are pumped until an answer is recorded, because the dialog from the click may
        // open after PerformClick returns.
        TestUtil.PumpUntil(() => answer.Count > 0);
        Assert.Contains("E-Mail wurde verschickt", answer);
        Assert.Contains(smtp.Messages, m => m.Contains("Sie haben die Einstellungen korrekt vorgenommen."));

        // A host under the reserved .invalid domain never resolves, so the second click must lead
        // to the error dialog.
        TestUtil.Find<PromptedTextBox>(form, "txtSmtpServer").Text = "kein-server.invalid";
        answer = TestUtil.AnswerNextDialog("OK");
        OnTab<Button>(form, "btnTestMail").PerformClick();
        TestUtil.PumpUntil(() => answer.Count > 0);
        Assert.Contains("Falsche E-Mail-Einstellungen", answer);
      }
    }
  }
}
