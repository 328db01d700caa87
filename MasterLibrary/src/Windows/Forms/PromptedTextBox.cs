/*
 * Draws its prompt in gray after the native control has handled WM_PAINT, and only while the box
 * is empty, unfocused and has a prompt. Text changes and loss of focus invalidate the box, so the
 * prompt appears or disappears on the next paint.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MasterLibrary.Windows.Forms {
  /// <summary>
  /// Ein Textfeld, das grau seinen Hinweistext zeigt, solange es leer ist und keinen Fokus hat.
  /// </summary>
  public class PromptedTextBox : TextBox {
    private const int WM_PAINT = 0x000F;
    private string promptText = "";

    public string PromptText {
      get { return promptText; }
      set { promptText = value; Invalidate(); }
    }

    protected override void WndProc(ref Message m) {
      base.WndProc(ref m);
      if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && promptText.Length > 0) {
        using (Graphics g = CreateGraphics()) {
          TextRenderer.DrawText(g, promptText, Font, new Point(1, 1), SystemColors.GrayText);
        }
      }
    }

    protected override void OnTextChanged(System.EventArgs e) { base.OnTextChanged(e); Invalidate(); }
    protected override void OnLostFocus(System.EventArgs e) { base.OnLostFocus(e); Invalidate(); }
  }
}
