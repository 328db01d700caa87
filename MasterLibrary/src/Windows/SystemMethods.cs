using Microsoft.Win32;

namespace MasterLibrary.Windows {
  public static class SystemMethods {
    /// <summary>
    /// Trägt das Programm unter HKCU\...\Run ein oder entfernt den Eintrag wieder.
    /// </summary>
    public static void SetWindowsAutorun(string name, string path, bool enable) {
      using (RegistryKey run = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run")) {
        if (enable) run.SetValue(name, path);
        else run.DeleteValue(name, false);
      }
    }
  }
}
