/*
 * Icon choices for an extended message box, with None as the zero value.
 */
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MasterLibrary.Windows.Forms {
  public enum ExtMessageBoxIcon {
    None = 0,
    Warning = 0xFFFF,
    Error = 0xFFFE,
    Information = 0xFFFD,
    Shield = 0xFFFC
  }
}
