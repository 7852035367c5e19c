/*
 * Shows a fixed dialog whose label is replaced at construction with the running assembly's version
 * number.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class VersionDialog : Form
    {
        public VersionDialog()
        {
            InitializeComponent();
            versionLabel.Text = "FensaTro Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
