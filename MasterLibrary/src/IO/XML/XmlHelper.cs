using System.IO;
using System.Xml.Serialization;

namespace MasterLibrary.IO.XML {
  /// <summary>
  /// Liest und schreibt Objekte als XML-Datei. Beide Methoden werfen bei einem Fehler.
  /// </summary>
  public static class XmlHelper {
    public static void Serialize<T>(string path, T obj) {
      Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
      using (FileStream stream = File.Create(path)) {
        new XmlSerializer(typeof(T)).Serialize(stream, obj);
      }
    }

    public static void Deserialize<T>(string path, out T obj) {
      using (FileStream stream = File.OpenRead(path)) {
        obj = (T)new XmlSerializer(typeof(T)).Deserialize(stream);
      }
    }
  }
}
