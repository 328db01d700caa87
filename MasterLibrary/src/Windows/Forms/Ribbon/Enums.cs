namespace MasterLibrary.Windows.Forms.Ribbon {
  /// <summary>
  /// Bottom is 0, so it is the value a new or unset field holds.
  /// </summary>
  public enum RibbonPanelFlowDirection {
    Right = 1,
    Bottom = 0
  }
  
  /// <summary>
  /// Values rise with size, from None at 0 to DropDown at 5.
  /// </summary>
  public enum RibbonElementSizeMode {
    DropDown    = 5,
    Large       = 4,
    Medium      = 3,
    Compact     = 2,
    Overflow    = 1,
    None        = 0
  }

  public enum RibbonArrowDirection { Up, Down, Right, Left }

  /// <summary>
  /// SplitDropDown is a third style, distinct from both Normal and DropDown.
  /// </summary>
  public enum RibbonButtonStyle {
    Normal,
    DropDown,
    SplitDropDown
  }

  public enum RibbonWindowMode {
    InsideWindow,
    NonClientAreaCustomDrawn,
    NonClientAreaGlass
  }
}
