/*
 * ThumbnailProgressState copies TBPFLAG value for value, so ITaskbarList4.SetProgressState can
 * take the public enum and marshal it as the native flag.
 */
using System.Windows.Forms;
using TBPF = MasterLibrary.Windows.Forms.Internals.TBPFLAG;

namespace MasterLibrary.Windows.Forms {
  public enum ProgressBarState { Normal, Marquee, None }
  public enum ThumbnailProgressState {
    NoProgress = (int)TBPF.TBPF_NOPROGRESS,
    Indeterminate = (int)TBPF.TBPF_INDETERMINATE,
    Normal = (int)TBPF.TBPF_NORMAL,
    Error = (int)TBPF.TBPF_ERROR,
    Paused = (int)TBPF.TBPF_PAUSED
  }
}
