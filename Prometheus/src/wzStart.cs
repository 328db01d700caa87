/*
 * Wizard page offering a backup button, which opens settings instead when no destination path is
 * set.
 */
using System.Windows.Forms;

using MasterLibrary.Windows.Forms;
using MasterLibrary.Windows.Forms.Aero;

using HelperLibrary;

namespace Prometheus {
    /// <summary>
    /// Startbereich
    /// </summary>
    public partial class wzStart : WizardPage {
        // Konstruktor
        public wzStart() {
            // Builds the buttons and attaches their click handlers.
            InitializeComponent();
        }
    } // class
} // namespace
