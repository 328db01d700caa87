using System.Media;
using System.Windows.Forms;

using MasterLibrary.Windows.Forms;
using MasterLibrary.Windows.Forms.Aero;

using HelperLibrary;

namespace Prometheus {
    public partial class wzBackup : WizardPage {
        // Konstruktor
        public wzBackup() {
            InitializeComponent();
        }

        // Fortschritt
        public void SetOverallProgress(int value, string item) {
            // A value outside 0..100 makes the bar throw, so the catch leaves both labels
            // unchanged.
            try {
                // set progress
                this.prgBackup.Value = value;
                this.lblItem.Text = value.ToString() + "%";

                // set status
                this.lblStatus.Text = item;
            }
            catch { }
        }
        public void SetProgress(int value, string item) {
            // Same rule for per-file progress: an out-of-range value leaves this bar and its
            // labels untouched.
            try {
                // set progress
                this.prgFiles.Value = value;
                this.lblItem2.Text = value.ToString() + "%";

                // set status
                this.lblStatus2.Text = item;
            }
            catch { }
        }
    } // class
} // namespace
