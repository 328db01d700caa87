/*
 * Two enums: a two-state expand flag and three icon choices for command buttons.
 */
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace MasterLibrary.Windows.Forms {
  public enum ExpandButtonState { Collapsed, Expanded }
  public enum CommandButtonIcons { Arrow, Shield, Default }
}
