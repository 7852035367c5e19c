using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class BackupRestoreDialog : Form
    {
        Camera cam;
        mainDialog mainDlg;

        // A register inquiry reply "9050 0p 0q FF", or an inquiry error "9060 ee FF", on a line of its own.
        static readonly Regex inquiryReply = new Regex("^(9050[0-9A-F]{4}FF|9060[0-9A-F]{2}FF)\r?$", RegexOptions.Multiline);

        public BackupRestoreDialog()
        {
            InitializeComponent();
            cam = null;
            mainDlg = null;
        }

        public void setCamera(Camera s)
        {
            cam = s;
        }

        public void setMainDlg(mainDialog s)
        {
            mainDlg = s;
        }

        // The completion of a register write.
        static readonly Regex completion = new Regex("9051FF");

        /// <summary>
        /// Pumps messages until the response view holds a match of r, or about one second
        /// passes. Returns the match, or null when nothing came.
        /// </summary>
        private string waitReply(Regex r)
        {
            int start = Environment.TickCount;
            while (Environment.TickCount - start < 1000)
            {
                Application.DoEvents();
                Match m = r.Match(mainDlg.readResponseView());
                if (m.Success)
                {
                    return m.Groups[0].Value.TrimEnd('\r');
                }
            }
            return null;
        }

        /// <summary>
        /// The file named in the box; when the box is empty, the one the user picks with dlg.
        /// </summary>
        private bool chooseFile(FileDialog dlg)
        {
            if (fileNameText.Text == "")
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                {
                    return false;
                }
                fileNameText.Text = dlg.FileName;
            }
            return true;
        }

        /// <summary>
        /// Reads registers 00..7F one at a time and writes "RR=VV" for each one that answered.
        /// </summary>
        private void backupBtn_Click(object sender, EventArgs e)
        {
            if (!chooseFile(new SaveFileDialog()))
            {
                return;
            }

            statusLabel.Text = "Reading...";
            List<string> lines = new List<string>();
            for (int reg = 0; reg <= 0x7F; reg++)
            {
                mainDlg.clearResponseView();
                cam.getRegister(reg);
                string reply = waitReply(inquiryReply);
                if (reply != null && reply.StartsWith("9050"))
                {
                    // The value comes as two nibbles, 0p 0q.
                    int val = (Convert.ToInt32(reply.Substring(4, 2), 16) << 4) | Convert.ToInt32(reply.Substring(6, 2), 16);
                    lines.Add(reg.ToString("X2") + "=" + val.ToString("X2"));
                }
            }
            File.WriteAllLines(fileNameText.Text, lines);
            statusLabel.Text = "Done: " + lines.Count.ToString() + " registers saved";
        }

        /// <summary>
        /// Writes back every "RR=VV" line of the file, waiting for each completion.
        /// </summary>
        private void restoreBtn_Click(object sender, EventArgs e)
        {
            if (!chooseFile(new OpenFileDialog()))
            {
                return;
            }

            statusLabel.Text = "Writing...";
            int count = 0;
            foreach (string line in File.ReadAllLines(fileNameText.Text))
            {
                string[] parts = line.Split('=');
                if (parts.Length != 2)
                {
                    continue;
                }
                int reg = Convert.ToInt32(parts[0], 16);
                int val = Convert.ToInt32(parts[1], 16);
                mainDlg.clearResponseView();
                cam.setRegister(reg, val);
                if (waitReply(completion) != null)
                {
                    count++;
                }
            }
            statusLabel.Text = "Done: " + count.ToString() + " registers restored";
        }

        /// <summary>
        /// The dialog is shown modally: setting the result ends ShowDialog and enables the main
        /// window again, which Mono leaves disabled after a plain Hide.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
