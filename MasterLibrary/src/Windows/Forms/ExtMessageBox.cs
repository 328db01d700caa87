/*
 * Builds a fixed-size dialog from a title, a blue main instruction, content text, an optional
 * system icon and a button set, and returns the result of the button chosen. Two static tables
 * drive the buttons. One maps each supported MessageBoxButtons value to its results in display
 * order, and the other maps each result to its German caption. Show creates the dialog, runs it
 * modally over the owner and disposes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MasterLibrary.Windows.Forms {
  /// <summary>
  /// Ein Meldungsfenster mit Titel, Hauptanweisung, Inhalt, Symbol und Schaltflächen.
  /// </summary>
  public class ExtMessageBox : Form {
    /// <summary>
    /// Only these six button sets are listed. Any other MessageBoxButtons value makes the
    /// constructor throw KeyNotFoundException.
    /// </summary>
    private static readonly Dictionary<MessageBoxButtons, DialogResult[]> results = new Dictionary<MessageBoxButtons, DialogResult[]> {
      { MessageBoxButtons.OK, new[] { DialogResult.OK } },
      { MessageBoxButtons.OKCancel, new[] { DialogResult.OK, DialogResult.Cancel } },
      { MessageBoxButtons.YesNo, new[] { DialogResult.Yes, DialogResult.No } },
      { MessageBoxButtons.YesNoCancel, new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel } },
      { MessageBoxButtons.RetryCancel, new[] { DialogResult.Retry, DialogResult.Cancel } },
      { MessageBoxButtons.AbortRetryIgnore, new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore } }
    };
    private static readonly Dictionary<DialogResult, string> captions = new Dictionary<DialogResult, string> {
      { DialogResult.OK, "OK" }, { DialogResult.Cancel, "Abbrechen" }, { DialogResult.Yes, "Ja" }, { DialogResult.No, "Nein" },
      { DialogResult.Retry, "Wiederholen" }, { DialogResult.Abort, "Abbrechen" }, { DialogResult.Ignore, "Ignorieren" }
    };

    private ExtMessageBox(string title, string mainInstruction, string content, MessageBoxButtons buttons, ExtMessageBoxIcon icon) {
      Text = title;
      ClientSize = new Size(400, 150);
      FormBorderStyle = FormBorderStyle.FixedDialog;
      MaximizeBox = MinimizeBox = ShowInTaskbar = false;
      StartPosition = FormStartPosition.CenterScreen;
      // Any icon value other than these four gives no picture.
      Icon symbol = icon == ExtMessageBoxIcon.Warning ? SystemIcons.Warning : icon == ExtMessageBoxIcon.Error ? SystemIcons.Error
        : icon == ExtMessageBoxIcon.Information ? SystemIcons.Information : icon == ExtMessageBoxIcon.Shield ? SystemIcons.Shield : null;
      int left = 15;
      if (symbol != null) {
        Controls.Add(new PictureBox { Image = symbol.ToBitmap(), Location = new Point(15, 15), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.StretchImage });
        // With an icon the texts start at x 60 instead of 15, which leaves room for the 32 px
        // picture.
        left = 60;
      }
      Controls.Add(new Label { Text = mainInstruction, Font = new Font(Font.FontFamily, 11F), ForeColor = Color.FromArgb(0, 51, 153), Location = new Point(left, 15), Size = new Size(385 - left, 24) });
      Controls.Add(new Label { Text = content, Location = new Point(left, 45), Size = new Size(385 - left, 50) });
      DialogResult[] answers = results[buttons];
      for (int i = 0; i < answers.Length; i++) {
        Button button = new Button { Text = captions[answers[i]], DialogResult = answers[i], Size = new Size(85, 25) };
        // Buttons are right-aligned in 95 px steps. For example, YesNoCancel in the 400 px wide
        // client area puts Yes at 115, No at 210 and Cancel at 305.
        button.Location = new Point(ClientSize.Width - 95 * (answers.Length - i), 112);
        Controls.Add(button);
        // The first button in the set, such as OK or Yes, is the one Enter presses.
        if (i == 0) AcceptButton = button;
      }
    }

    public static DialogResult Show(IWin32Window owner, string title, string mainInstruction, string content, MessageBoxButtons buttons, ExtMessageBoxIcon icon) {
      using (ExtMessageBox box = new ExtMessageBox(title, mainInstruction, content, buttons, icon)) {
        return box.ShowDialog(owner);
      }
    }
  }
}
