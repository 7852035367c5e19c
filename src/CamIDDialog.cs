/*
 * An empty 200-by-100 Camera ID form; the constructor only applies its designer layout.
 */
using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class CamIDDialog : Form
    {
        public CamIDDialog()
        {
            InitializeComponent();
        }
    }
}
