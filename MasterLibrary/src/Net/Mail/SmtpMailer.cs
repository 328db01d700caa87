/*
 * Collects the SMTP host, optional credentials, recipients, sender, subject and a plain-text body
 * in properties, then sends them as one message through port 25 when Send is called.
 */
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;

namespace MasterLibrary.Net.Mail {
  /// <summary>
  /// Verschickt eine Textnachricht über einen SMTP-Server auf Port 25. Send wirft bei jedem Fehler.
  /// </summary>
  public class SmtpMailer {
    public bool UseCredentials { get; set; }
    public string SmtpHost { get; set; }
    public string SmtpUser { get; set; }
    public string SmtpPass { get; set; }
    public List<string> Recipients { get; private set; }
    public string SenderAddress { get; set; }
    public string Subject { get; set; }
    public string Message { get; set; }

    public SmtpMailer() {
      Recipients = new List<string>();
    }

    public void Send() {
      using (MailMessage mail = new MailMessage { From = new MailAddress(SenderAddress), Subject = Subject, Body = Message })
      using (SmtpClient client = new SmtpClient(SmtpHost, 25)) {
        // Every address in the list goes on the To line. With an empty list the message has no
        // recipient, and SmtpClient.Send then throws.
        foreach (string recipient in Recipients) mail.To.Add(recipient);
        if (UseCredentials) client.Credentials = new NetworkCredential(SmtpUser, SmtpPass);
        client.Send(mail);
      }
    }
  }
}
