/*
 * Exercises the backup page against real folders. Each test builds a small source tree, saves it
 * as the folder list together with a destination, and runs RunBackup. It then checks the
 * destination tree, the zip archive, the status labels and the mails caught by a local SMTP
 * listener. The tests write Globals.appConfig directly, so the configuration is shared state that
 * each test overwrites.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using HelperLibrary;
using Ionic.Zip;
using MasterLibrary.Cryptography;
using Xunit;

namespace Prometheus.Tests {
  public class BackupTests {
    // Ordner "quelle" mit unter/a.txt, b.txt und dem leeren Ordner leer/unterleer
    private static string Source(string dir) {
      string source = Path.Combine(dir, "quelle");
      Directory.CreateDirectory(Path.Combine(source, "unter"));
      Directory.CreateDirectory(Path.Combine(source, "leer", "unterleer"));
      File.WriteAllText(Path.Combine(source, "unter", "a.txt"), "Inhalt A");
      File.WriteAllText(Path.Combine(source, "b.txt"), "Inhalt B");
      // Saving the folder list and the destination before RunBackup is what points the page at
      // this tree.
      Globals.SaveBackupFolders(new List<string> { source });
      Globals.appConfig.DestinationPath = Path.Combine(dir, "ziel");
      return source;
    }

    private static string Text(Control page, string label) {
      return TestUtil.Find<Label>(page, label).Text;
    }

    [Fact]
    public void ProgressShowsValuesAndIgnoresValuesOutsideZeroToHundred() {
      using (var page = new wzBackup()) {
        page.SetOverallProgress(40, "Ordner");
        page.SetProgress(70, "datei.txt");
        page.SetOverallProgress(101, "falsch");
        page.SetProgress(-1, "falsch");
        // The values 101 and -1 must leave the earlier 40 and 70 on both bars and both labels.
        Assert.Equal(new[] { 40, 70 }, new[] { "prgBackup", "prgFiles" }.Select(n => TestUtil.Find<ProgressBar>(page, n).Value));
        Assert.Equal(new[] { "40%", "Ordner", "70%", "datei.txt" }, new[] { "lblItem", "lblStatus", "lblItem2", "lblStatus2" }.Select(n => Text(page, n)));
      }
    }

    [Fact]
    public void PlainCopyKeepsFolderLayoutWithEmptyFolders() {
      string dir = TestUtil.NewDataFolder();
      Source(dir);
      using (var page = new wzBackup()) {
        page.RunBackup();
        // Single requires exactly one new subfolder per run, and the source tree is rebuilt below
        // it under its own folder name.
        string target = Directory.GetDirectories(Path.Combine(dir, "ziel")).Single();
        Assert.Equal("Inhalt A", File.ReadAllText(Path.Combine(target, "quelle", "unter", "a.txt")));
        Assert.Equal("Inhalt B", File.ReadAllText(Path.Combine(target, "quelle", "b.txt")));
        Assert.True(Directory.Exists(Path.Combine(target, "quelle", "leer", "unterleer")));
        Assert.Equal("Sicherung abgeschlossen, 0 Datei(en) übersprungen.", Text(page, "lblStatus"));
      }
    }

    [Fact]
    public void EmptyFoldersAreLeftOutWithDeleteEmptyFolder() {
      string dir = TestUtil.NewDataFolder();
      Source(dir);
      // The folder leer holds only an empty subfolder, so its whole branch is expected to be left
      // out.
      Globals.appConfig.DeleteEmptyFolder = true;
      using (var page = new wzBackup()) {
        page.RunBackup();
        string target = Directory.GetDirectories(Path.Combine(dir, "ziel")).Single();
        Assert.True(File.Exists(Path.Combine(target, "quelle", "unter", "a.txt")));
        Assert.False(Directory.Exists(Path.Combine(target, "quelle", "leer")));
      }
    }

    [Fact]
    public void EncryptedArchiveOpensWithItsPasswordOnly() {
      string dir = TestUtil.NewDataFolder();
      Source(dir);
      Globals.appConfig.UseCryptography = true;
      // The archive password is stored encrypted, as the settings page stores it. The page is
      // expected to decrypt it with the same key.
      Globals.appConfig.CryptPass = RijndaelClass.EncryptString("archivkennwort", "CRYPTO_KEY_PLACEHOLDER");
      using (var page = new wzBackup()) {
        page.RunBackup();
      }
      using (ZipFile zip = ZipFile.Read(Directory.GetFiles(Path.Combine(dir, "ziel"), "*.zip").Single())) {
        ZipEntry entry = zip["quelle/unter/a.txt"];
        // Extracting without the password must fail. Empty folders must still appear as entries
        // whose names end in a slash.
        Assert.Throws<BadPasswordException>(() => entry.Extract(new MemoryStream()));
        var content = new MemoryStream();
        entry.ExtractWithPassword(content, "archivkennwort");
        Assert.Equal("Inhalt A", System.Text.Encoding.UTF8.GetString(content.ToArray()));
        Assert.Contains("quelle/leer/unterleer/", zip.EntryFileNames);
      }
    }

    [Fact]
    public void UnreadableFileIsSkippedMailedOnceAndLastBackupSaved() {
      string dir = TestUtil.NewDataFolder();
      string source = Source(dir);
      string broken = Path.Combine(source, "kaputt.txt");
      // Ein Verweis ins Leere lässt sich auch als root nicht lesen
      System.Diagnostics.Process.Start("ln", "-s " + Path.Combine(dir, "fehlt") + " " + broken).WaitForExit();
      // The second folder does not exist. It is expected to be counted on lblStatus2 rather than
      // as a skipped file.
      Globals.SaveBackupFolders(new List<string> { source, Path.Combine(dir, "gibtsnicht") });
      Globals.appConfig.EmailAddress = "admin@localhost";
      Globals.appConfig.EmailSMTP = "localhost";
      Globals.appConfig.EmailPassword = RijndaelClass.EncryptString("mailkennwort", "CRYPTO_KEY_PLACEHOLDER");
      using (var smtp = new SmtpListener())
      using (var page = new wzBackup()) {
        page.RunBackup();
        Assert.Equal("Sicherung abgeschlossen, 1 Datei(en) übersprungen.", Text(page, "lblStatus"));
        Assert.Equal("1 Ordner nicht gefunden und übersprungen.", Text(page, "lblStatus2"));
        // Exactly one mail is expected, and it must name the unreadable path.
        Assert.Single(smtp.Messages);
        Assert.Contains(broken, smtp.Messages[0]);
        // LastBackup must be written even though one file failed.
        Assert.False(string.IsNullOrEmpty(Globals.LoadConfiguration().LastBackup));
      }
    }
  }
}
