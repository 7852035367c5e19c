/*
 * Declares a form with no logic beyond building its designer-defined controls.
 */
using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class NotConnectDialog : Form
    {
        public NotConnectDialog()
        {
            // Creates the controls; nothing else in the form sets them up.
            InitializeComponent();
        }
    }
}
