/*
 * Paints a command-link style button itself: a shield or a green arrow, the text in bold 12 pt,
 * and the description wrapped below it. The hover background is worked out on every paint from the
 * current mouse position. Mouse enter, mouse leave and a new description therefore only invalidate
 * to get a repaint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MasterLibrary.Windows.Forms {
  /// <summary>
  /// Ein Befehlslink: Symbol, fetter Text und darunter die Beschreibung.
  /// </summary>
  public class CommandButton : Button {
    private string description = "";

    public CommandButtonIcons CommandButtonIcon { get; set; }

    public string Description {
      get { return description; }
      set { description = value; Invalidate(); }
    }

    public CommandButton() {
      SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
    }

    protected override void OnPaint(PaintEventArgs e) {
      Graphics g = e.Graphics;
      // The button counts as hot only when it is enabled and the cursor is inside the client area.
      // Otherwise it clears to the parent's background so it blends in.
      bool hot = Enabled && ClientRectangle.Contains(PointToClient(MousePosition));
      g.Clear(hot ? Color.FromArgb(229, 241, 251) : Parent != null ? Parent.BackColor : BackColor);
      Color textColor = Enabled ? Color.FromArgb(0, 51, 153) : SystemColors.GrayText;
      if (CommandButtonIcon == CommandButtonIcons.Shield) {
        g.DrawIcon(SystemIcons.Shield, new Rectangle(8, 10, 20, 20));
      }
      else {
        using (Pen pen = new Pen(Enabled ? Color.FromArgb(0, 140, 0) : SystemColors.GrayText, 3)) {
          g.DrawLine(pen, 10, 20, 26, 20);
          g.DrawLines(pen, new[] { new Point(19, 13), new Point(26, 20), new Point(19, 27) });
        }
      }
      using (Font title = new Font(Font.FontFamily, 12f, FontStyle.Bold)) {
        TextRenderer.DrawText(g, Text, title, new Point(34, 10), textColor);
        // For example, a 20 px title on a 300x60 button gives a description box of 256x22 starting
        // at y 34.
        Rectangle rest = new Rectangle(34, 14 + title.Height, Width - 44, Height - 18 - title.Height);
        using (Brush brush = new SolidBrush(textColor)) g.DrawString(description, Font, brush, rest);
      }
    }

    protected override void OnMouseEnter(System.EventArgs e) { base.OnMouseEnter(e); Invalidate(); }
    protected override void OnMouseLeave(System.EventArgs e) { base.OnMouseLeave(e); Invalidate(); }
  }
}
