using System.Windows.Forms;
using System.Drawing.Design;
using MasterLibrary.Windows.Forms.Internals;

namespace MasterLibrary.Windows.Forms.Ribbon {
  // an interface which is implemented by a form which uses a ribbon
  public interface IRibbonForm { RibbonFormHelper Helper { get; } }
}
