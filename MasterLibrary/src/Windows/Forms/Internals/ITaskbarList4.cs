using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MasterLibrary.Windows.Forms.Internals {
  /// <summary>
  /// Methods must keep this exact order, because COM calls go by vtable slot, not by name.
  /// Reordering or removing one calls the wrong native method. HrInit must be called before any
  /// other method.
  /// </summary>
  [ComImport]
  [Guid("c43dc798-95d1-4bea-9030-bb99e2983a1a")]
  [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    // Extends ITaskBarList3 (Windows 7) - Available since Windows 7 RTM ( 7600 )
  internal interface ITaskbarList4 {
    // ITaskBarList3
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void HrInit();
    /// <summary>
    /// PreserveSig with a void return drops the HRESULT, so a failed call here or below raises
    /// nothing. SetTabProperties lacks PreserveSig, so it throws on failure instead.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void AddTab([In]IntPtr hwnd);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void DeleteTab([In]IntPtr hwnd);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ActivateTab([In]IntPtr hwnd);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetActiveAlt([In]IntPtr hwnd);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void MarkFullscreenWindow([In]IntPtr hwnd, [In, MarshalAs(UnmanagedType.Bool)]bool fFullscreen);
    /// <summary>
    /// The bar shows ullCompleted out of ullTotal; for example, 30 and 120 fill a quarter.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetProgressValue([In]IntPtr hwnd, [In]ulong ullCompleted, [In]ulong ullTotal);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetProgressState([In]IntPtr hwnd, [In]ThumbnailProgressState tbpFlags);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void RegisterTab([In]IntPtr hwndTab, [In]IntPtr hwndMDI);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void UnregisterTab([In]IntPtr hwndTab);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetTabOrder([In]IntPtr hwndTab, [In]IntPtr hwndInsertBefore);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetTabActive([In]IntPtr hwndTab, [In]IntPtr hwndInsertBefore, [In]UInt32 dwReserved);
    /// <summary>
    /// Returns the raw HRESULT. cButtons must not exceed the array length, because the native side
    /// reads that many entries.
    /// </summary>
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int ThumbBarAddButtons([In]IntPtr hwnd, [In]UInt32 cButtons, [MarshalAs(UnmanagedType.LPArray)] THUMBBUTTON[] pButtons);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    int ThumbBarUpdateButtons([In]IntPtr hwnd, [In]UInt32 cButtons, [MarshalAs(UnmanagedType.LPArray)] THUMBBUTTON[] pButtons);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void ThumbBarSetImageList([In]IntPtr hwnd, [In]IntPtr himl);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetOverlayIcon([In]IntPtr hwnd, [In]IntPtr hIcon, [In, MarshalAs(UnmanagedType.LPWStr)] String pszDescription);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetThumbnailTooltip([In]IntPtr hwnd, [In, MarshalAs(UnmanagedType.LPWStr)] String pszTip);
    [MethodImpl(MethodImplOptions.PreserveSig)]
    void SetThumbnailClip([In]IntPtr hwnd, [In]IntPtr prcClip);

    // ITaskBarList4
    void SetTabProperties([In]IntPtr hwndTab, [In]STPFLAG stpFlags);
  }
    
  /// <summary>
  /// The sequential Unicode layout must match the native struct. szTip is inlined as a fixed
  /// 260-character buffer, so longer tips are truncated.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, CharSet= CharSet.Unicode)]
  internal struct THUMBBUTTON {
      /// <summary>Mask constants identifying which of the following structure members are valid.</summary>
      [MarshalAs(UnmanagedType.U4)]
      public THBMASK dwMask;
      /// <summary>Application-defined identifier for the button.</summary>
      public uint iId;
      /// <summary>Index of a toolbar button image in an image list. This bitmap will be displayed as the button face.</summary>
      public uint iBitmap;
      /// <summary>A handle to an icon that will be displayed as the button face. This HICON will be copied and then owned by the Shell (unless THBF_DISMISSONCLICK alone is specified in dwFlags, in which case the button is undisplayed and iBitmap and hIcon are ignored).</summary>
      public IntPtr hIcon;
      /// <summary>A Unicode string (maximum of 260 characters) that is displayed as the button's tooltip.</summary>
      [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
      public string szTip;
      /// <summary>THBFLAGS that can be combined in any meaningful combination.</summary>
      [MarshalAs(UnmanagedType.U4)]
      public THBFLAGS dwFlags;
  }
    
  /// <summary>
  /// Only members whose bit is set here are read; for example, THB_ICON | THB_TOOLTIP is 0x6.
  /// </summary>
  [FlagsAttribute]
  internal enum THBMASK : int {
    THB_BITMAP = 0x1,
    THB_ICON = 0x2,
    THB_TOOLTIP = 0x4,
    THB_FLAGS = 0x8
  }
    
  [FlagsAttribute]
  internal enum THBFLAGS : int {
    THBF_DISABLED = 0x1,
    /// <summary>
    /// This value is zero, so HasFlag always succeeds for it; it only means no other bit is set.
    /// </summary>
    THBF_ENABLED = 0x0,
    THBF_DISMISSONCLICK = 0x2,
    THBF_HIDDEN = 0x8,
    THBF_NOBACKGROUND = 0x4,
    THBF_NONINTERACTIVE = 0x10
  }
    
  // Copied from MSDN (SetThumbnailClip):
  // Set to NULL to remove a thumbnail clip and to cause the entire window to be used when generating a thumbnail.
  // It is expected but not required that prcClip is contained within the thumbnail bounds.
  // prcClip is relative to the upper-left corner of the thumbnail, not the frame window.
}
