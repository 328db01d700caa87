/*
 * Holds one log entry: level and its text, tag, message and time.
 */
namespace MasterLibrary.Logging {
  public struct LoggerMessage {
    public int    level;
    public string level_desc;
    public string tag;
    public string message;
    public long   time;
  }
}
