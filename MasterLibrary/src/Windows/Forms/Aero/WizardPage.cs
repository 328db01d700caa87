using System.Windows.Forms;

namespace MasterLibrary.Windows.Forms.Aero {
  /// <summary>
  /// Eine Seite des Assistenten; der Host zeigt sie mit ihrem Titel an.
  /// </summary>
  public class WizardPage : UserControl {
    public string PageTitle { get; set; }
    public WizardForm Host { get; internal set; }
  }
}
