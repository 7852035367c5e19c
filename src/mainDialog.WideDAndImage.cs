/*
 * Turns actions on the main form into calls on camera0. The actions cover Wide-D settings, color
 * enhancement, zoom sliders, stabilizer, noise reduction, gamma, chroma suppression, phase
 * reversal and a few menu dialogs. Most handlers read one control and make one camera call. The
 * two button sequences send several zoom or focus commands in turn, waiting on the UI thread
 * between commands for responseView to show "9051FF". Two setters let other threads update the
 * Wide-D gain text boxes, and several handlers pause with Thread.Sleep between camera calls, which
 * holds the form for that time.
 */
using System;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class mainDialog : Form
    {

        #region delegate
        /// <summary>
        /// Can be called from any thread: off the UI thread, the call is re-sent through Invoke,
        /// which runs this method again on the UI thread, where it takes the else branch and writes
        /// the text box.
        /// </summary>
        public void setWDparanormText(int s)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new updateVal(setWDparanormText), s);
                return;
            }
            else
            {
                WDparanormtext.Text = s.ToString();
            }
        }
        /// <summary>
        /// Same pattern as setWDparanormText, but for the short-gain text box.
        /// </summary>
        public void setWDparashortText(int s)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new updateVal(setWDparashortText), s);
                return;
            }
            else
            {
                WDparashorttext.Text = s.ToString();
            }
        }
        #endregion

        #region event
        private void WDparasetBtn_Click(object sender, EventArgs e)
        {
            string strNormGain;
            string strShortGain;
            int normGain;
            int shortGain;
            int wdDisp;
            int wdSens;
            int wdBlackInt;
            int wdWhiteInt;
            int exHi;

            // Each combo index gets a leading "0" before strToByte, so index 3 becomes "03".
            wdDisp = strToByte("0" + comboBox1_WDSetParaDisp.SelectedIndex);
            wdSens = strToByte("0" + comboBox1_WSSetParaSens.SelectedIndex);
            wdWhiteInt = strToByte("0" + comboBox1_WDSetParaWhiteInt.SelectedIndex);
            wdBlackInt = strToByte("0" + comboBox1_WDSetParaBlackInt.SelectedIndex);

            strNormGain = WDparanormtext.Text;
            strShortGain = WDparashorttext.Text;
            // Convert.ToInt16 accepts only -32768 to 32767 and throws on empty or non-numeric
            // text, so such text, and an exposure text that int.Parse would refuse, shows the
            // range message and nothing is sent.
            if (!Int16.TryParse(strNormGain, out _) || !Int16.TryParse(strShortGain, out _)
                || !int.TryParse(WDparaextimetext.Text, System.Globalization.NumberStyles.Number, null, out exHi))
            {
                MessageBox.Show("Invalid Range.");
                return;
            }
            // Safe to convert here because the TryParse checks above already accepted both texts
            // as Int16 values.
            normGain = System.Convert.ToInt16(strNormGain);
            shortGain = System.Convert.ToInt16(strShortGain);

            // The exposure text is read as a decimal number and split into two 4-bit fields. For
            // example, "90" is 0x5A, which gives 5 here and 10 in exLo. Bits above the low byte
            // are dropped.
            exHi = int.Parse(WDparaextimetext.Text, System.Globalization.NumberStyles.Number);
            exHi &= 0xF0;
            exHi >>= 4;

            int exLo;

            
            exLo = int.Parse(WDparaextimetext.Text, System.Globalization.NumberStyles.Number);
            exLo &= 0x0F;

            // The black level is passed before the white level, which is the reverse of the order
            // they are read in above.
            camera0.setWDpara(wdDisp, wdSens, wdBlackInt, wdWhiteInt, exHi, exLo, normGain, shortGain);


        }

        /// <summary>
        /// The camera's model ID picks the dialog: IDs 92 to 95 and 98 to 102 use ColorEnhanceDlg2,
        /// and all others use ColorEnhanceDlg. Both dialogs get currentCamNo before they are shown.
        /// </summary>
        private void ColorEnhance_Click(object sender, EventArgs e)
        {
            // CYRATIA-ERH8300/EX9800用、それ以外のカメラ用で呼び出すダイアログを切り替え
            if ((camera0.getModelID() >= 92 && camera0.getModelID() <= 95)
                   || (camera0.getModelID() >= 98 && camera0.getModelID() <= 102))
            {
                ColorEnhanceDlg2.setCamNo(currentCamNo);
                if (ColorEnhanceDlg2.Visible)
                {
                    ColorEnhanceDlg2.BringToFront();
                    ColorEnhanceDlg2.setThreshold(camera0.ColorEnhancementThresholdLevel);
                    ColorEnhanceDlg2.setColor1(camera0.ColorEnhancementColor1);
                    ColorEnhanceDlg2.setColor2(camera0.ColorEnhancementColor2);
                    ColorEnhanceDlg2.setONOFF(camera0.ColorEnhancementColorON);
                }
                else
                {
                    ColorEnhanceDlg2.Show();
                    ColorEnhanceDlg2.setThreshold(camera0.ColorEnhancementThresholdLevel);
                    ColorEnhanceDlg2.setColor1(camera0.ColorEnhancementColor1);
                    ColorEnhanceDlg2.setColor2(camera0.ColorEnhancementColor2);
                    ColorEnhanceDlg2.setONOFF(camera0.ColorEnhancementColorON);
                }

            }
            else
            {
                ColorEnhanceDlg.setCamNo(currentCamNo);

                if (ColorEnhanceDlg.Visible)
                {
                    ColorEnhanceDlg.BringToFront();
                }
                else
                {
                    ColorEnhanceDlg.Show();
                }
            }
        }
               
        /// <summary>
        /// While zoomBarOperating is set, the slider position is shown as four uppercase hex
        /// digits, so 255 appears as "00FF". Otherwise the text box is left unchanged.
        /// </summary>
        private void zoomSlider_Scroll(object sender, EventArgs e)
        {
            if (zoomBarOperating)
            {
                int val = ((TrackBar)sender).Value;
                string strVal = string.Format("{0:X4}", val);
                zoomValText.Text = strVal;
            }
        }

        /// <summary>
        /// Same display rule as zoomSlider_Scroll, gated by dzoomBarOperating and writing to
        /// dzoomValText.
        /// </summary>
        private void dzoomSlider_Scroll(object sender, EventArgs e)
        {
            if (dzoomBarOperating)
            {
                int val = ((TrackBar)sender).Value;
                string strVal = string.Format("{0:X4}", val);
                dzoomValText.Text = strVal;
            }
        }

     #region Paste
        private void buttonSetting_Click(object sender, EventArgs e)
        {
            // Each step clears the response view, sends one command, and then spins until the view
            // shows the completion reply "9051FF". The next command is sent only after that.
            // DoEvents keeps the form pumping so the reply can appear in the view while this
            // handler runs.
            // A step with no completion within 10 seconds (no reply, or an error reply) ends the
            // sequence there.
            int start = Environment.TickCount;
            responseView.Clear();
            camera0.setDigitalZoom(false);
            string strResponse;
            while (true)
            {
                Application.DoEvents();
                // Both values are int milliseconds, so the subtraction still gives the elapsed
                // time after Environment.TickCount wraps.
                if (Environment.TickCount - start > 10000)
                    return;
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }

            start = Environment.TickCount;
            responseView.Clear();
            camera0.directZoom(maxZoom);
            while (true)
            {
                Application.DoEvents();
                if (Environment.TickCount - start > 10000)
                    return;
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                break;
            }

            start = Environment.TickCount;
            responseView.Clear();
            camera0.setAutoFocus(true);
            while (true)
            {
                Application.DoEvents();
                if (Environment.TickCount - start > 10000)
                    return;
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                break;
            }

            // Auto focus stays on for about one second before being turned off. The form does not
            // pump messages during this sleep.
            System.Threading.Thread.Sleep(1000);

            start = Environment.TickCount;
            responseView.Clear();
            camera0.setAutoFocus(false);
            while (true)
            {
                Application.DoEvents();
                if (Environment.TickCount - start > 10000)
                    return;
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                break;
            }
        }
        #endregion

        private void WideD_Off_Click(object sender, EventArgs e)
        {
            camera0.WideD(false);

        }

        private void WideD_Auto_Click(object sender, EventArgs e)
        {
            camera0.setWD_Auto(true);

        }

        private void WideD_Ratio_Click(object sender, EventArgs e)
        {

            camera0.setWD_Ratio();
        }

        private void WideD_DverCompati_Click(object sender, EventArgs e)
        {
            camera0.setWD_Dver();
        }

        /// <summary>
        /// The menu item's check mark is toggled by this handler, so its state before the click
        /// decides the command: checked sends stabilizer off, unchecked sends on. Either way the
        /// Hold item is unchecked, so at most one of the two items shows a check.
        /// </summary>
        private void StabilizerOnOffMenuItem_Click(object sender, EventArgs e)
        {
            if (((ToolStripMenuItem)sender).Checked == true)
            {
                camera0.stabilizerOn(false);
            }else
            {
                camera0.stabilizerOn(true);
            }

            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
            StabilizerHoldMenuItem.Checked = false;
        }

        /// <summary>
        /// Selecting Hold clears the On/Off check. A repeated click sends the hold command again
        /// and keeps Hold checked.
        /// </summary>
        private void StabilizerHoldMenuItem_Click(object sender, EventArgs e)
        {
            camera0.stabilizerHold();
            StabilizerOnOffMenuItem.Checked = false;
            ((ToolStripMenuItem)sender).Checked = true;
        }

        private void backupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The backup dialog gets the camera and this form before it opens modally, and this
            // handler returns only after the dialog closes.
            backupDlg.setCamera(camera0);
            backupDlg.setMainDlg(this);
            backupDlg.ShowDialog();
        }

        // 静振検査
        private void buttonVideoShakingInspection_Click(object sender, EventArgs e)
        {
            responseView.Clear();
            camera0.directZoom(0);
            string strResponse;
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }

            responseView.Clear();
            camera0.directZoom(maxZoom);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                break;
            }

            responseView.Clear();
            camera0.directZoom(0);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                break;
            }

            responseView.Clear();
            camera0.directZoom(maxZoom);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }

            responseView.Clear();
            camera0.directZoom(0);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }

            responseView.Clear();
            camera0.directZoom(maxZoom);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }

            responseView.Clear();
            camera0.directZoom(0);
            while (true)
            {
                Application.DoEvents();
                strResponse = responseView.Text;
                if (strResponse.Contains("9051FF"))
                    break;
            }
        }

        private void comboBoxStabilizer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 maps to off, 1 to on and 2 to hold. Any other index, including -1 when
            // nothing is selected, sends nothing.
            switch (comboBoxStabilizer.SelectedIndex)
            {
                case 0: // OFF
                    camera0.stabilizerOn(false);
                break;
                case 1: // ON
                    camera0.stabilizerOn(true);
                break;
                case 2: // HLD
                    camera0.stabilizerHold();
                break;
                default:
                break;
            }
        }

        private void comboBoxNRMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The unchecked cast turns a missing selection (-1) into 255, so that value would
            // reach setNRMode.
            byte NRMode = (byte)comboBoxNRMode.SelectedIndex;
            camera0.setNRMode(NRMode);
        }

        private void byteMemoryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            mem16Dlg.Visible = true;
        }

        /// <summary>
        /// For a CheckBox with AutoCheck, Checked has already changed when Click is raised, so the
        /// new state is the one sent.
        /// </summary>
        private void checkBox_IRCorrection_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                camera0.setIRCorrection(true);
            }
            else
            {
                camera0.setIRCorrection(false);
            }
        }

        private void checkBox_HighSense_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                camera0.setHighSensitivity(true);
            }
            else
            {
                camera0.setHighSensitivity(false);
            }
        }
        private void trackBar_Gamma_Scroll(object sender, EventArgs e)
        {
                // The cast keeps only the low 8 bits of the slider value, so a value of 256 would
                // be sent as 0.
                int val = ((TrackBar)sender).Value;
                camera0.setGamma((byte)val);
        }

        private void shutterBar_ValueChanged(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// CheckedChanged fires both on the button that is cleared and on the one that is selected.
        /// The Checked test means only the newly selected button sends, giving one
        /// setChromaSuppress call per change. The same holds for the three handlers below.
        /// </summary>
        private void radioButtonChromaSupp0_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonChromaSupp0.Checked)
            {
                camera0.setChromaSuppress(0);
            }
        }

        private void radioButtonChromaSupp1_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonChromaSupp1.Checked)
            {
                camera0.setChromaSuppress(1);
            }
        }

        private void radioButtonChromaSupp2_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonChromaSupp2.Checked)
            {
                camera0.setChromaSuppress(2);
            }
        }

        private void radioButtonChromaSupp3_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButtonChromaSupp3.Checked)
            {
                camera0.setChromaSuppress(3);
            }
        }

        private void resetMenuItem_Click(object sender, EventArgs e)
        {
            camera0.reset();
        }

        private void phaseReversalGet_Click(object sender, EventArgs e)
        {
            // The protect release is sent first and the read follows 100 ms later. The UI thread
            // is held during the pause.
            camera0.protectReleaseSet();
            System.Threading.Thread.Sleep(100);
            camera0.getPhaseReversal();
        }

        private void phaseReversalSet_Click(object sender, EventArgs e)
        {
            //Password
            if ((phaseReverseWrite.Checked)&&(this.getPassword() != "service"))
            {
                PasswordDlg dlg = new PasswordDlg();
                dlg.setPasswordText(password);
                dlg.ShowDialog();
                // Cancel ends the handler with nothing sent.
                if (dlg.DialogResult == DialogResult.Cancel)
                {
                    return;
                }
                // Only when the dialog's remember flag is set is the entered password kept in the
                // password field. Otherwise it is used for this attempt only.
                if (dlg.pswMem)
                {
                    password = dlg.password;
                }

                if (dlg.password != "service")
                {
                    MessageBox.Show("Wrong password!");
                    return;
                }
            }

            // The text is read as hex with no "0x" prefix, so "FF" is 255. Eight hex digits can
            // wrap to a negative int, for example "FFFFFFFF" gives -1. The lower bound below
            // rejects that case as well as values over 255.
            // Empty or non-hex text fails the parse and gets the same message.
            int h;
            if (!int.TryParse(phaseReversalData.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out h) || 0 > h || h > 255)
            {
                System.Windows.Forms.MessageBox.Show("Invalid Range.");
                return;
            }
            else
            {
                // The write order is protect release, then setWriteEEPROM, then setPhaseReversal
                // with the write checkbox state and the parsed value. Each step is separated by a
                // 100 ms pause on the UI thread.
                camera0.protectReleaseSet();
                System.Threading.Thread.Sleep(100);
                camera0.setWriteEEPROM(0x00, 0x00, 0x01, 0x08, 0x00);
                System.Threading.Thread.Sleep(100);
                camera0.setPhaseReversal(phaseReverseWrite.Checked, h);
            }
        }
        #endregion

        #region change to tabControl
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は True を、破棄しない場合は False を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when no designer components were created, so the check is
            // needed before disposing it. base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
