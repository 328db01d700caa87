/*
 * Builds and shows a modal error dialog for an exception and can mail a report through SmtpMailer,
 * using the static host, sender, subject and recipient settings. The dialog is built in code and
 * disposed after ShowDialog returns. The three exit buttons close it through their DialogResult.
 * The report button leaves it open and only writes the outcome into a label. SendReport reads the
 * static settings at click time, so they must be set before a report is sent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MasterLibrary.Net.Mail;

namespace MasterLibrary.Windows.Forms {
  /// <summary>
  /// Das modale Fehlerfenster: zeigt Titel, Text und die Einzelheiten der Exception und kann den
  /// Bericht per Mail an die Empfänger schicken. Fortfahren = OK, Beenden = Abort, Neu starten = Retry.
  /// </summary>
  public static class ExceptionClass {
    public static string SmtpHost { get; set; }
    public static List<string> Recipients { get; private set; }
    public static string SenderAddress { get; set; }
    public static string Subject { get; set; }

    static ExceptionClass() {
      Recipients = new List<string>();
    }

    public static DialogResult ShowExceptionDialog(Exception ex, string title, string text) {
      using (Form dialog = new Form()) {
        dialog.Text = title;
        dialog.ClientSize = new Size(480, 330);
        // The title bar shows no close or system buttons.
        dialog.ControlBox = false;
        dialog.FormBorderStyle = FormBorderStyle.FixedDialog;
        dialog.StartPosition = FormStartPosition.CenterScreen;
        dialog.Controls.Add(new PictureBox { Image = SystemIcons.Error.ToBitmap(), Location = new Point(15, 15), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage });
        dialog.Controls.Add(new Label { Text = title, Font = new Font(dialog.Font.FontFamily, 11F), ForeColor = Color.FromArgb(0, 51, 153), Location = new Point(60, 15), Size = new Size(405, 24) });
        dialog.Controls.Add(new Label { Text = text, Location = new Point(60, 42), Size = new Size(405, 32) });
        dialog.Controls.Add(new TextBox { Text = ex.ToString(), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Location = new Point(15, 80), Size = new Size(450, 170) });
        Label lblMail = new Label { Location = new Point(15, 258), Size = new Size(450, 18) };
        dialog.Controls.Add(lblMail);
        Button btnMail = new Button { Text = "Bericht senden", Location = new Point(15, 290), Size = new Size(105, 25) };
        // The lambda captures ex, title and text. A report can therefore be sent more than once,
        // and each click rewrites the label.
        btnMail.Click += (sender, e) => lblMail.Text = SendReport(ex, title, text)
          ? "Der Fehlerbericht wurde an den Administrator verschickt." : "Der Fehlerbericht konnte nicht verschickt werden.";
        dialog.Controls.Add(btnMail);
        dialog.Controls.Add(new Button { Text = "Neu starten", DialogResult = DialogResult.Retry, Location = new Point(180, 290), Size = new Size(90, 25) });
        dialog.Controls.Add(new Button { Text = "Beenden", DialogResult = DialogResult.Abort, Location = new Point(275, 290), Size = new Size(90, 25) });
        Button btnContinue = new Button { Text = "Fortfahren", DialogResult = DialogResult.OK, Location = new Point(370, 290), Size = new Size(95, 25) };
        dialog.Controls.Add(btnContinue);
        // Pressing Enter chooses Fortfahren, which returns DialogResult.OK.
        dialog.AcceptButton = btnContinue;
        return dialog.ShowDialog();
      }
    }

    private static bool SendReport(Exception ex, string title, string text) {
      SmtpMailer mailer = new SmtpMailer { SmtpHost = SmtpHost, SenderAddress = SenderAddress, Subject = Subject };
      mailer.Recipients.AddRange(Recipients);
      // The body is the title, the text, a blank line and then ex.ToString(), which includes the
      // exception type, message and stack trace.
      mailer.Message = title + Environment.NewLine + text + Environment.NewLine + Environment.NewLine + ex;
      // Any exception from sending becomes false, so the dialog shows the failure in its label
      // instead of throwing.
      try { mailer.Send(); }
      catch { return false; }
      return true;
    }
  }
}
