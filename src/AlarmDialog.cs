/*
 * Runs a motion-detection dialog. It paints a grid of clickable cells, cellMax columns by 8 rows,
 * and clicking one selects it and records its coordinates as hex text. The Start, End and window
 * buttons turn those coordinates into a rectangle and send it to the Camera. The other controls
 * forward alarm, day/night level, display and motion-detect settings to the Camera, and the public
 * set methods let other threads update controls by marshalling through Invoke. setCamera must be
 * called before the form first loads, because Load calls cam.getModelID() and the constructor
 * leaves cam null; Paint and MouseDown rely on the grid that Load builds.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FensaTro
{
    public partial class AlarmDialog : Form
    {
        /// <summary>
        /// One square of the grid. Width and height are static, so setSize changes every cell at
        /// once, while position and the activated flag belong to each instance.
        /// </summary>
        private class CellMD
        {
            /// <summary>
            /// Default size until setSize is called; Load sets both to 20.
            /// </summary>
            static int sw = 10;
            static int sh = 10;

            static public void setSize(int ssw, int ssh)
            {
                sw = ssw;
                sh = ssh;
            }
            /// <summary>
            /// An activated cell is drawn filled, any other as an outline.
            /// </summary>
            bool activated;
            int ox, oy;
            public CellMD()
            {
                activated = false;
                ox = oy = 0;
            }
            ~CellMD()
            {
            }

            /// <summary>
            /// DrawRectangle with width sw covers sw + 1 pixels, while FillRectangle covers exactly
            /// its width, so the fill uses sw + 1 and sh + 1 to cover the same area as the outline.
            /// </summary>
            public void draw(Graphics g)
            {
                if (activated == true)
                {
                    g.FillRectangle(Brushes.Black, ox, oy, sw + 1, sh + 1);
                }
                else
                {
                    g.DrawRectangle(Pens.Black, ox, oy, sw, sh);
                }
            }
            public void setPos(int sox, int soy)
            {
                ox = sox;
                oy = soy;
            }
            public void activate(bool s)
            {
                activated = s;
            }
            /// <summary>
            /// Both edges are inclusive, so a point on a shared border belongs to two cells. With
            /// cells 20 wide at ox 30 and 50, x = 50 matches both, and MouseDown picks the one with
            /// the lower ix because it is tested first.
            /// </summary>
            public bool isInner(int dx, int dy)
            {
                if ((dx >= ox) && (dx <= (ox + sw)))
                {
                    if ((dy >= oy) && (dy <= (oy + sh)))
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// Indexed [column, row], with cellMax columns and 8 rows; created in Load.
        /// </summary>
        CellMD[,] cellMDs;

        /// <summary>
        /// Either 16 or 12, chosen by model ID in Load; it bounds the column loop in MouseDown.
        /// </summary>
        int cellMax;
        /// <summary>
        /// Holds the selected cell as [0] = column and [1] = row; written by activateMD.
        /// </summary>
        int[] mdPos;

        /// <summary>
        /// Hex text of the selected cell, set by updateMDLabel and parsed back by the Start and End
        /// buttons.
        /// </summary>
        String MDsx, MDsy;
        /// <summary>
        /// Hex text of the selected cell plus one on each axis, used as the end corner.
        /// </summary>
        String MDsxend, MDsyend;

        /// <summary>
        /// Frame number 0 to 3 taken from the four radio buttons and sent by MDwinsetbtn_Click.
        /// </summary>
        int setfrmno;
        /// <summary>
        /// The start and end corners are ints parsed from the hex strings; all four stay 0 until
        /// set.
        /// </summary>
        int strposx;
        int strposy;
        int endposx;
        int endposy;

        /// <summary>
        /// Checking radio button 0 here fires its CheckedChanged handler, which is already attached
        /// by InitializeComponent.
        /// </summary>
        public AlarmDialog()
        {
            InitializeComponent();
            cam = null;
            MDsetradioBtn0.Checked = true;
            setfrmno = 0;
        }

        /// <summary>
        /// Keeps exactly one cell active: all cells are cleared, then the chosen one is set. ix
        /// must be below cellMax and iy below 8, or the array index throws. It does not repaint, so
        /// the caller must invalidate.
        /// </summary>
        public void activateMD(int ix, int iy)
        {
            foreach (CellMD cell in cellMDs)
            {
                cell.activate(false);
            }
            mdPos[0] = ix;
            mdPos[1] = iy;
            cellMDs[ix, iy].activate(true);
            updateMDLabel(ix, iy);
        }

        /// <summary>
        /// Redraws every cell on each paint, so the grid reflects the current activated flags.
        /// </summary>
        private void AlarmDialog_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            foreach (CellMD cell in cellMDs)
            {
                cell.draw(g);
            }
        }

        delegate void updateEnable(bool s);

        delegate void updateMD(int sx, int sy);
        /// <summary>
        /// Called from other threads, it re-enters itself on the form's thread through Invoke. For
        /// sx = 10 and sy = 3, it gives MDsx "A", MDsy "3", label "[ A , 3]", MDsxend "B" and
        /// MDsyend "4".
        /// </summary>
        public void updateMDLabel(int sx, int sy)
        {
            if (this.InvokeRequired)
            {
                updateMD d = new updateMD(updateMDLabel);
                this.Invoke(d, new object[] { sx, sy });
            }
            else
            {
                MDsx = sx.ToString("X");
                MDsy = sy.ToString("X");
                MDLabel.Text = "[ " + sx.ToString("X") + " , " + sy.ToString("X") + "]";
                MDsxend = (sx + 1).ToString("X");
                MDsyend = (sy + 1).ToString("X");
            }
        }

        /// <summary>
        /// Finds the first cell under the pointer, scanning column by column.
        /// </summary>
        private void AlarmDialog_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                for (int ix = 0; ix < cellMax; ix++)
                {
                    for (int iy = 0; iy < 8; iy++)
                    {
                        if (cellMDs[ix, iy].isInner(e.X, e.Y))
                        {
                            activateMD(ix, iy);
                            // The exception is caught just below and only serves to leave both
                            // loops at the first hit.
                            throw new NullReferenceException();
                        }
                    }
                }
            }
            catch (NullReferenceException) { }


            // Runs whether or not a cell was hit, so the whole form is repainted on every mouse
            // down.
            this.Invalidate();
        }

        /// <summary>
        /// Parses hex text digit by digit, multiplying the running total by 16 before each
        /// character. Upper and lower case are accepted. Any other character adds nothing but still
        /// shifts, so "1A" gives 26, "1g" gives 16, and an empty string gives 0.
        /// </summary>
        private int convStrToInt(String s)
        {
            s = s.ToLower();

            int sLen = s.Length;
            int ret = 0;
            int i;
            for (i = 0; i < sLen; i++)
            {
                ret *= 16;
                switch (s[i])
                {
                    case '0':
                        ret += 0;
                        break;
                    case '1':
                        ret += 1;
                        break;
                    case '2':
                        ret += 2;
                        break;
                    case '3':
                        ret += 3;
                        break;
                    case '4':
                        ret += 4;
                        break;
                    case '5':
                        ret += 5;
                        break;
                    case '6':
                        ret += 6;
                        break;
                    case '7':
                        ret += 7;
                        break;
                    case '8':
                        ret += 8;
                        break;
                    case '9':
                        ret += 9;
                        break;
                    case 'a':
                        ret += 10;
                        break;
                    case 'b':
                        ret += 11;
                        break;
                    case 'c':
                        ret += 12;
                        break;
                    case 'd':
                        ret += 13;
                        break;
                    case 'e':
                        ret += 14;
                        break;
                    case 'f':
                        ret += 15;
                        break;
                }
            }
            return ret;
        }

        /// <summary>
        /// Hides instead of closing, so the form keeps its grid and state and can be shown again.
        /// Load runs only before the first display.
        /// </summary>
        private void closeBtn_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        Camera cam;
        /// <summary>
        /// Ensures the SelectedIndexChanged handler is attached only once.
        /// </summary>
        bool handler_alarmModeCombo_SelectedIndexChanged;
        public void setCamera(Camera s)
        {

            cam = s;
        }

        delegate void updateVal(int val);

        /// <summary>
        /// The index is set before the handler is attached, so the first call does not send the
        /// mode back to the camera. Later calls do, because setting SelectedIndex raises the event.
        /// s must be -1 to 12, and the value sent is the item's position in the list.
        /// </summary>
        public void setAlarmMode(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setAlarmMode);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                alarmModeCombo.SelectedIndex = s;
                if (!handler_alarmModeCombo_SelectedIndexChanged)
                {
                    this.alarmModeCombo.SelectedIndexChanged += new System.EventHandler(this.alarmModeCombo_SelectedIndexChanged);
                    handler_alarmModeCombo_SelectedIndexChanged = true;
                }
            }
        }
        /// <summary>
        /// 0 clears the box and any other value checks it. Setting Checked in code does not raise
        /// Click, so nothing is sent to the camera.
        /// </summary>
        public void setAlarmOn(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setAlarmOn);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                if (0 == s)
                {
                    alarmOnBtn.Checked = false;
                }
                else
                {
                    alarmOnBtn.Checked = true;
                }
            }
        }

        /// <summary>
        /// Checked has already toggled by the time Click fires, so the new state is sent.
        /// </summary>
        private void alarmOnBtn_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                cam.alarmEnable(true);
            }
            else
            {
                cam.alarmEnable(false);
            }
        }

        private void alarmModeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            int val = ((ComboBox)sender).SelectedIndex;
            cam.alarmMode(val);
        }

        /// <summary>
        /// Both boxes are read as hex, so the default "01" sends 1.
        /// </summary>
        private void setDNBtn_Click(object sender, EventArgs e)
        {
            int daySetVal = convStrToInt(daySetText.Text);
            int nightSetVal = convStrToInt(nightSetText.Text);
            cam.setDayNightLevel(daySetVal, nightSetVal);
        }


        /// <summary>
        /// Shows the value as uppercase hex with no prefix; for example, 255 appears as "FF".
        /// </summary>
        public void setDayGetText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setDayGetText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                dayGetText.Text = s.ToString("X");
            }
        }

        public void setNightGetText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setNightGetText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                nightGetText.Text = s.ToString("X");
            }
        }

        public void setAELevelGetText(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setAELevelGetText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                AELevelGetText.Text = s.ToString("X");
            }
        }

        private void queryDNBtn_Click(object sender, EventArgs e)
        {
            cam.getDayNightLevel();
        }

        private void detectLow_Click(object sender, EventArgs e)
        {

        }

        private void detectHigh_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 0 selects Low and any other value selects High; these buttons sit in groupBox1, which is
        /// hidden.
        /// </summary>
        public void setDetectLevelBtn(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setDetectLevelBtn);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                if (0 == s)
                {
                    detectLow.Checked = true;
                    detectHigh.Checked = false;
                }
                else
                {
                    detectLow.Checked = false;
                    detectHigh.Checked = true;
                }
            }
        }

        /// <summary>
        /// Model IDs 92 to 95 and 98 to 102 get 16 columns, and all others get 12.
        /// </summary>
        private void AlarmDialog_Load(object sender, EventArgs e)
        {
            if ((92 <= cam.getModelID() && cam.getModelID() <= 95)
                || (98 <= cam.getModelID() && cam.getModelID() <= 102)
                )
            {
                cellMax = 16;
                label7.Text = "For HD ver ////////////////////////////////////////////////////////////////////////////////////////";
            }
            else
            {
                cellMax = 12;
                label7.Text = "For E ver ////////////////////////////////////////////////////////////////////////////////////////";
            }
            mdPos = new int[2];

            int ix, iy;
            // These local sizes also set the static cell size through setSize, so drawing and hit
            // testing use 20 by 20.
            int sw = 20;
            int sh = 20;
            CellMD.setSize(sw, sh);
            cellMDs = new CellMD[cellMax, 8];
            for (ix = 0; ix < cellMax; ix++)
            {
                for (iy = 0; iy < 8; iy++)
                {
                    cellMDs[ix, iy] = new CellMD();
                    // Cells start at (30, 30) and step by 20 pixels, so cell (6, 4) sits at (150,
                    // 110). With 16 columns the grid spans x 30 to 350 and y 30 to 190.
                    cellMDs[ix, iy].setPos(30 + (sw * ix), 30 + (sh * iy));
                }
            }

            // The initial selection, (6, 4), is inside both grid widths. It also fills MDsx and
            // related fields, so the Start and End buttons have text to parse before any click.
            activateMD(6, 4);
        }

        /// <summary>
        /// The new state is sent first, then misc info is requested.
        /// </summary>
        private void dataScreenBtn_Click(object sender, EventArgs e)
        {

            if (((CheckBox)sender).Checked == true)
            {
                cam.setDisplay(true);
            }
            else
            {
                cam.setDisplay(false);
            }
            cam.getMiscInfo();
        }

        /// <summary>
        /// 0 clears the box and any other value checks it; Click is not raised.
        /// </summary>
        public void setDisplayBtn(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setDisplayBtn);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                if (0 == s)
                {
                    dataScreenBtn.Checked = false;
                }
                else
                {
                    dataScreenBtn.Checked = true;
                }
            }
        }

        /// <summary>
        /// Same mapping as setDisplayBtn, applied to the MD on/off box.
        /// </summary>
        public void setMDOnOffBtn(int s)
        {
            if (this.InvokeRequired)
            {
                updateVal d = new updateVal(setMDOnOffBtn);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                if (0 == s)
                {
                    MDOnOff.Checked = false;
                }
                else
                {
                    MDOnOff.Checked = true;
                }
            }
        }

        private void MDOnOff_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                cam.MDOnOff(true);
            }
            else
            {
                cam.MDOnOff(false);
            }
        }

        /// <summary>
        /// Only the first two characters of each box are read, one hex digit each. A missing or
        /// non-hex digit fails the parse and shows the range message. Each check stops the
        /// chain at the first bad digit, and nothing is sent until all four digits pass.
        /// </summary>
        private void MDfuncset_Click(object sender, EventArgs e)
        {
            MDtextthreshold.Select(0, 1);
            String MDthresholdtmp;
            MDthresholdtmp = MDtextthreshold.SelectedText;
            int val0;
            if (!Int32.TryParse(MDthresholdtmp, System.Globalization.NumberStyles.AllowHexSpecifier, null, out val0) || (val0 < 0x0) || (val0 > 0xf))
            {
                MessageBox.Show("invalid Range.");
            }
            else
            {
                MDtextthreshold.Select(1, 1);
                String MDthreshold1tmp;
                MDthreshold1tmp = MDtextthreshold.SelectedText;
                int val1;
                if (!Int32.TryParse(MDthreshold1tmp, System.Globalization.NumberStyles.AllowHexSpecifier, null, out val1) || (val1 < 0x0) || (val1 > 0xf))
                {
                    MessageBox.Show("invalid Range.");
                }
                else
                {
                    MDtextinterval.Select(0, 1);
                    String MDintervaltmp;
                    MDintervaltmp = MDtextinterval.SelectedText;
                    int intch0;
                    if (!Int32.TryParse(MDintervaltmp, System.Globalization.NumberStyles.AllowHexSpecifier, null, out intch0) || (intch0 < 0x0) || (intch0 > 0xf))
                    {
                        MessageBox.Show("invalid Range.");
                    }
                    else
                    {
                        MDtextinterval.Select(1, 1);
                        String MDinterval1tmp;
                        MDinterval1tmp = MDtextinterval.SelectedText;
                        int intch1;
                        if (!Int32.TryParse(MDinterval1tmp, System.Globalization.NumberStyles.AllowHexSpecifier, null, out intch1) || (intch1 < 0x0) || (intch1 > 0xf))
                        {
                            MessageBox.Show("invalid Range.");
                        }
                        else
                        {

                            // Block display is bit 1 and frame display is bit 0, so checking both
                            // gives 3.
                            int dispchk;
                            if (MDchkdisp.Checked == true)
                            {
                                dispchk = 2;
                            }
                            else
                            {
                                dispchk = 0;
                            }

                            int frameDispChk;
                            if (MDchkfrm.Checked == true)
                            {
                                frameDispChk = 1;
                            }
                            else
                            {
                                frameDispChk = 0;
                            }

                            int chkall = dispchk + frameDispChk;


                            // Each frame box sets one bit, frame n as 1 << n, so frames 0 and 2
                            // give 0x05.
                            int frame0chk;
                            if (MDfrmNo0.Checked == true)
                            {
                                frame0chk = 0x01;
                            }
                            else
                            {
                                frame0chk = 0;
                            }
                            int frame1chk;
                            if (MDfrmNo1.Checked == true)
                            {
                                frame1chk = 0x02;
                            }
                            else
                            {
                                frame1chk = 0;
                            }
                            int frame2chk;
                            if (MDfrmNo2.Checked == true)
                            {
                                frame2chk = 0x04;
                            }
                            else
                            {
                                frame2chk = 0;
                            }
                            int frame3chk;
                            if (MDfrmNo3.Checked == true)
                            {
                                frame3chk = 0x08;
                            }
                            else
                            {
                                frame3chk = 0;
                            }
                            int frmwin = frame0chk + frame1chk + frame2chk + frame3chk;

                            // The threshold and interval are each sent as two separate digits, so
                            // a threshold of "1A" arrives as val0 = 1 and val1 = 10.
                            cam.MDFunc(chkall, frmwin, val0, val1, intch0, intch1);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Parses the selected cell's hex text, so "A" becomes 10. Storing a start does not recheck
        /// or clear an end stored earlier.
        /// </summary>
        private void MDsetstratpos_Click(object sender, EventArgs e)
        {
            MDsettxtstart0.Text = " ";
            strposx = Convert.ToUInt16(MDsx, 16);
            strposy = Convert.ToUInt16(MDsy, 16);
            MDsettxtstart0.Text = "[ " + MDsx + " , " + MDsy + " ]";

        }

        /// <summary>
        /// The end must be greater than the start on both axes. Because the end is the cell plus
        /// one, choosing the same cell as the start still passes. When the check fails, the end
        /// is not stored and the box stays blank.
        /// </summary>
        private void MDsetendpos_Click(object sender, EventArgs e)
        {
            MDsettxtend0.Text = " ";
            int x = Convert.ToUInt16(MDsxend, 16);
            int y = Convert.ToUInt16(MDsyend, 16);
            // With the start at (3, 2), choosing cell (3, 2) gives the end (4, 3), which passes.
            // Choosing cell (2, 5) gives x = 3, which is not above 3, so it fails.
            if ((x <= strposx) || (y <= strposy))
            {
                MessageBox.Show("invalid Range.");
            }
            else
            {
                endposx = x;
                endposy = y;
                MDsettxtend0.Text = "[ " + MDsxend + " , " + MDsyend + " ]";
            }
        }

        /// <summary>
        /// Sends the start and the last end that passed its check, for the frame picked by the
        /// radio buttons.
        /// </summary>
        private void MDwinsetbtn_Click(object sender, EventArgs e)
        {
            // Any corner not yet stored is sent as 0.
            cam.MDwinset(setfrmno, strposx, strposy, endposx, endposy);
        }

        /// <summary>
        /// Each radio handler writes its own number whenever its Checked value changes, whether to
        /// true or to false.
        /// </summary>
        private void MDsetradioBtn0_CheckedChanged(object sender, EventArgs e)
        {
            setfrmno = 0;
        }

        private void MDsetradioBtn1_CheckedChanged(object sender, EventArgs e)
        {
            setfrmno = 1;
        }

        private void MDsetradioBtn2_CheckedChanged(object sender, EventArgs e)
        {
            setfrmno = 2;
        }

        private void MDsetradioBtn3_CheckedChanged(object sender, EventArgs e)
        {
            setfrmno = 3;
        }

        /// <summary>
        /// Hides the alarm, display and day/night controls and leaves the grid and MD controls
        /// visible. Unlike the setters above, it does not go through Invoke, so it must be called
        /// on the form's thread.
        /// </summary>
        public void setAlarmDisable()
        {
            alarmOnBtn.Visible = false;
            dataScreenBtn.Visible = false;
            label1.Visible = false;
            alarmModeCombo.Visible = false;
            label2.Visible = false;
            label6.Visible = false;
            daySetText.Visible = false;
            nightSetText.Visible = false;
            label3.Visible = false;
            label4.Visible = false;
            label5.Visible = false;
            dayGetText.Visible = false;
            nightGetText.Visible = false;
            AELevelGetText.Visible = false;
            detectLow.Visible = false;
            detectHigh.Visible = false;
            setDNBtn.Visible = false;
            queryDNBtn.Visible = false;

        }
    }
}
