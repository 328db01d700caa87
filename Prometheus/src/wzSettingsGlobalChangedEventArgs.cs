/*
 * Event data that hands one Configuration value to event handlers; the public setter lets any
 * handler replace it.
 */
using System;
using System.Windows.Forms;

using HelperLibrary;
using MasterLibrary;

namespace Prometheus {
    #region Special EventArgs classes
    public class wzSettingsGlobalChangedEventArgs : EventArgs {

        public Configuration Container { get; set; }

        public wzSettingsGlobalChangedEventArgs(Configuration Container) {
            // Stores the argument as given, and null is accepted because there is no check.
            this.Container = Container;
        }
        
    }
    #endregion
}
