/*
 * Contracts for ribbon parts: listing child components, giving selectable items with their content
 * area, reporting drop-down button state, painting and measuring, and scrolling.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace MasterLibrary.Windows.Forms.Ribbon {
  public interface IContainsRibbonComponents {
    IEnumerable<Component> GetAllChildComponents();
  }

  public interface IContainsSelectableRibbonItems {
    IEnumerable<RibbonItem> GetItems();
    Rectangle GetContentBounds();
  }

  public interface IDropDownRibbonItem {
    RibbonItemCollection DropDownItems { get; }
    Rectangle DropDownButtonBounds { get; }
    Boolean DropDownButtonVisible { get; }
    Boolean DropDownButtonSelected { get; }
    Boolean DropDownButtonPressed { get; }
  }

  public interface IRibbonElement {
    void OnPaint(Object sender, RibbonElementPaintEventArgs e);
    /// <summary>
    /// Returns a Size only; the placed rectangle is given separately through SetBounds and read
    /// back through Bounds.
    /// </summary>
    Size MeasureSize(Object sender, RibbonElementMeasureSizeEventArgs e);
    void SetBounds(Rectangle bounds);
    Rectangle Bounds { get; }
  }

  public interface IScrollableRibbonItem {
    /// <summary>
    /// Neither method takes an amount, so the scroll step is left to each implementer.
    /// </summary>
    void ScrollUp();
    void ScrollDown();
    Rectangle ContentBounds { get; }
  }
}
