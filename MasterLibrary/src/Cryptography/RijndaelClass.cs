using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MasterLibrary.Cryptography {
  /// <summary>
  /// Verschlüsselt Texte mit Rijndael; Schlüssel und IV werden aus dem Schlüsseltext abgeleitet,
  /// das Ergebnis ist Base64 und passt so in eine XML-Datei.
  /// </summary>
  public static class RijndaelClass {
    private static readonly byte[] salt = Encoding.ASCII.GetBytes("MasterLibrary.Rijndael");

    public static string EncryptString(string text, string key) {
      return Convert.ToBase64String(Transform(Encoding.UTF8.GetBytes(text), key, true));
    }

    /// <summary>
    /// Wirft bei einem falschen Schlüssel oder einem leeren oder ungültigen Text.
    /// </summary>
    public static string DecryptString(string cipher, string key) {
      return Encoding.UTF8.GetString(Transform(Convert.FromBase64String(cipher), key, false));
    }

    private static byte[] Transform(byte[] data, string key, bool encrypt) {
      using (Rfc2898DeriveBytes derived = new Rfc2898DeriveBytes(key, salt, 1000))
      using (Rijndael rijndael = Rijndael.Create()) {
        rijndael.Key = derived.GetBytes(32);
        rijndael.IV = derived.GetBytes(16);
        ICryptoTransform transform = encrypt ? rijndael.CreateEncryptor() : rijndael.CreateDecryptor();
        return transform.TransformFinalBlock(data, 0, data.Length);
      }
    }
  }
}
