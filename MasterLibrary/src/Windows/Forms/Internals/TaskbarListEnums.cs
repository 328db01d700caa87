/*
 * Flag enums for taskbar interop: STPFLAG is what ITaskbarList4.SetTabProperties takes, and
 * TBPFLAG supplies the numbers behind ThumbnailProgressState.
 */
using System;

namespace MasterLibrary.Windows.Forms.Internals {
  [Flags]
  internal enum STPFLAG : int {
    STPF_NONE = 0x0,
    STPF_USEAPPTHUMBNAILALWAYS = 0x1,
    STPF_USEAPPTHUMBNAILWHENACTIVE = 0x2,
    STPF_USEAPPPEEKALWAYS = 0x4,
    STPF_USEAPPPEEKWHENACTIVE = 0x8
  }
    
  [Flags]
  internal enum TBPFLAG : int {
    /// <summary>
    /// Zero, so this is the state with no flag set.
    /// </summary>
    TBPF_NOPROGRESS = 0x0,
    TBPF_INDETERMINATE = 0x1,
    TBPF_NORMAL = 0x2,
    TBPF_ERROR = 0x4,
    TBPF_PAUSED = 0x8
  }
}
