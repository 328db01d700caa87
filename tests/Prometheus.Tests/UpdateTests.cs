/*
 * Checks the update button on the SettingsGlobal page against a local HTTP server whose reply body
 * is switched between a newer version, the running version, and a stopped server. Each click is
 * answered by AnswerNextDialog, and the dialog's collected texts are searched for the expected
 * message.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Prometheus.Tests {
  public class UpdateTests {
    [Fact]
    public void UpdateCheckTellsNewerVersionUpToDateAndFailure() {
      TestUtil.NewDataFolder();
      // Port 0 lets the system pick a free port; the listener is stopped again so HttpListener can
      // bind that port.
      var free = new TcpListener(IPAddress.Loopback, 0);
      free.Start();
      string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
      free.Stop();
      Properties.Settings.Default["UpdateUrl"] = url + "version.txt";

      using (var server = new HttpListener())
      using (var host = Program.CreateHost()) {
        server.Prefixes.Add(url);
        server.Start();
        // The server thread captures newest, so each reassignment changes the body of the next
        // reply.
        string newest = "";
        new Thread(() => {
          try {
            while (true) {
              HttpListenerContext context = server.GetContext();
              byte[] body = Encoding.ASCII.GetBytes(newest);
              context.Response.OutputStream.Write(body, 0, body.Length);
              context.Response.Close();
            }
          }
          catch { }
        }) { IsBackground = true }.Start();
        host.Show();
        host.LoadPage("SettingsGlobal");
        Button update = TestUtil.Find<Button>(host, "btnUpdate");

        newest = "1.2.0\n";
        var answer = TestUtil.AnswerNextDialog("OK");
        update.PerformClick();
        Assert.Contains("Eine neue Version ist verfügbar", answer);
        Assert.Contains("Die Version 1.2.0 steht zum Herunterladen bereit.", answer);

        // The running version itself must be reported as up to date.
        newest = Application.ProductVersion;
        answer = TestUtil.AnswerNextDialog("OK");
        update.PerformClick();
        Assert.Contains("Prometheus ist auf dem neuesten Stand", answer);

        // With the server stopped the request fails, which must give the failure message.
        server.Stop();
        answer = TestUtil.AnswerNextDialog("OK");
        update.PerformClick();
        Assert.Contains("Die Suche nach Updates ist fehlgeschlagen", answer);
      }
    }
  }
}
