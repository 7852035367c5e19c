/*
 * Links the camera object camera0 to the dialog's lens, exposure, white-balance, ICR and
 * direct-command controls, in both directions. Control events call camera0 methods. The public
 * update and set methods are callbacks that carry camera readings back to the form: each one moves
 * to the UI thread with Invoke before it touches a control. Each slider shares an Operating flag
 * between the two sides, which is set on MouseDown and cleared on MouseUp. The scroll handlers
 * send values only while that flag is set, and the callbacks leave the slider alone while it is
 * set, so a reply arriving mid-drag does not pull the thumb back. Lookup tables turn the raw
 * camera index into the label shown beside each control.
 */
using System;
using System.Windows.Forms;
namespace FensaTro
{
	public partial class mainDialog : Form
	{
		// How long (ms) delayCheck waits for a reply after a menu command.
		private int elp = 300;
		// Counter shown in the window title by countUp.
		private int CCount;

		//===============================================================
		// Helpers

		private byte strToByte(string s){
			// One character is a single hex digit ("0" gives 0).
			return Memory16Bytes.strToByte(s.Length == 1 ? "0" + s : s);
		}
		/// <summary>
		/// The range is fixed at 0..max. updateFocusVal and focusSlider_Scroll both work with this
		/// slider's Value, so a reading outside the range cannot be shown on it.
		/// </summary>
		private void setFocusRange(int max){
			focusSlider.SetRange(0, max);
		}
		/// <summary>
		/// expCompCap keeps the capability, and all five controls follow it together, so none of
		/// them is left usable on a model that lacks the feature.
		/// </summary>
		private void setExpCompCaps(bool s){
			// Models without exposure compensation get its controls disabled.
			expCompCap = s;
			expCompBtn.Enabled = s;
			expCompBar.Enabled = s;
			expCompUpBtn.Enabled = s;
			expCompDownBtn.Enabled = s;
			expCompText.Enabled = s;
		}
		/// <summary>
		/// Log lines are handed to camera0.writeLog; nothing is written here.
		/// </summary>
		private void trace(string s){
			camera0.writeLog(s);
		}
		/// <summary>
		/// Returns as soon as view.Text changes or ms milliseconds have passed, whichever comes
		/// first. For example, with start 1000 and ms 300, the loop ends by tick 1300 even if no
		/// reply arrives. The elapsed time is the int difference of two TickCount readings, which
		/// still gives the right count when TickCount wraps. Because DoEvents runs other queued
		/// messages, other handlers, including clicks, can run during the wait.
		/// </summary>
		private void delayCheck(TextBox view, int ms){
			string before = view.Text;
			int start = Environment.TickCount;
			// Messages are pumped so the reply can reach the view while this waits.
			while(view.Text == before && Environment.TickCount - start < ms){
				Application.DoEvents();
			}
		}
		/// <summary>
		/// Each feature is switched off only if its flag says it is on. The camera command, the
		/// flag and the menu check are then changed together, so all three stay in step.
		/// </summary>
		private void offFlipAndLRReverse(){
			// Picture flip and LR reverse are turned off before another command takes over.
			if(pictureFlipOn == true){
				camera0.setPictureFlip(false);
				pictureFlipOn = false;
				pictureFlipMenuItem.Checked = false;
			}
			if(lrReverseOn == true){
				camera0.setLRReverse(false);
				lrReverseOn = false;
				lRReverseMenuItem.Checked = false;
			}
		}
		/// <summary>
		/// Changes only the menu checks, leaving the off item checked and the other two unchecked.
		/// No camera command is sent from here.
		/// </summary>
		private void setEffectOff(){
			effctOffMenuItem.Checked = true;
			effectNegartMenuItem.Checked = false;
			effectBlackWhiteMenuItem.Checked = false;
		}

		// An on/off reading: 0 unchecks the box, anything else checks it.
		private void showOnOff(CheckBox box, int s){
			// On a worker thread the call is queued to the UI thread through a lambda. Invoke
			// blocks until it runs there, and the second pass takes the else branch because
			// InvokeRequired is then false.
			if(this.InvokeRequired == true){
				this.Invoke(new justProxy(() => showOnOff(box, s)));
			}else{
				box.Checked = (0 != s);
			}
		}

		//===============================================================
		// Camera callbacks: they may come from the receive thread, so each one
		// hops to the UI thread first. Sliders are not moved while being dragged.

		public void appendCommandView(string s){
			// Invoke is synchronous, so the receive thread waits until the line has been added.
			// Each entry ends with CRLF so that it starts a new line in the TextBox.
			if(this.InvokeRequired == true){
				this.Invoke(new appendText(appendCommandView), new Object[]{ s });
			}else{
				commandView.AppendText(s + "\r\n");
			}
		}
		public void appendResponseView(string s){
			if(this.InvokeRequired == true){
				this.Invoke(new appendText(appendResponseView), new Object[]{ s });
			}else{
				responseView.AppendText(s + "\r\n");
			}
		}
		public void updateFocusVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateFocusVal), new Object[]{ val });
			}else{
				// The reading is shown as at least four uppercase hex digits. For example, 300 is
				// shown as 012C.
				focusValText.Text = string.Format("{0:X4}", val);
				if(focusBarOperating == false){
					focusSlider.Value = val;
				}
			}
		}
		/// <summary>
		/// nearLimitOperating plays the same role here as focusBarOperating does for focus.
		/// </summary>
		public void updateNearLimitVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateNearLimitVal), new Object[]{ val });
			}else{
				// The near limit has no text box, only the slider.
				if(nearLimitOperating == false){
					nearLimitSlider.Value = val;
				}
			}
		}
		public void updateIrisVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateIrisVal), new Object[]{ val });
			}else{
				// val is used directly as an index into irisTexts, so a reading outside the table
				// throws instead of showing a label.
				irisText.Text = irisTexts[val];
				if(irisOperating == false){
					irisBar.Value = val;
				}
			}
		}
		public void updateGainVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateGainVal), new Object[]{ val });
			}else{
				gainText.Text = gainTexts[val];
				if(gainOperating == false){
					gainBar.Value = val;
				}
			}
		}
		public void updateShutterVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateShutterVal), new Object[]{ val });
			}else{
				// The speed names differ between NTSC and PAL.
				shutterText.Text = shutterTexts.getShutterString(NTSCFormat ? 0 : 1, val);
				if(shutterOperating == false){
					shutterBar.Value = val;
				}
			}
		}
		public void updateBrightVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateBrightVal), new Object[]{ val });
			}else{
				// The labels come from camDesc.brightTexts, indexed by the raw reading as the
				// other bars are.
				brightText.Text = camDesc.brightTexts[val];
				if(brightOperating == false){
					brightBar.Value = val;
				}
			}
		}
		public void updateExpCompVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateExpCompVal), new Object[]{ val });
			}else{
				// expCompTexts.getComps turns the index into the displayed label.
				expCompText.Text = expCompTexts.getComps(val);
				if(expCompOperating == false){
					expCompBar.Value = val;
				}
			}
		}
		public void updateSlowAEVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateSlowAEVal), new Object[]{ val });
			}else{
				// Slow AE, R gain, B gain and aperture are shown as plain decimal numbers, with no
				// table.
				slowAEText.Text = val.ToString();
				if(slowAEOperating == false){
					slowAEBar.Value = val;
				}
			}
		}
		public void updateRGainVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateRGainVal), new Object[]{ val });
			}else{
				RGainText.Text = val.ToString();
				if(RGainOperating == false){
					RGainBar.Value = val;
				}
			}
		}
		public void updateBGainVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateBGainVal), new Object[]{ val });
			}else{
				BGainText.Text = val.ToString();
				if(BGainOperating == false){
					BGainBar.Value = val;
				}
			}
		}
		public void updateApertureVal(int val){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(updateApertureVal), new Object[]{ val });
			}else{
				apertureText.Text = val.ToString();
				if(apertureOperating == false){
					apertureBar.Value = val;
				}
			}
		}
		/// <summary>
		/// showOnOff does the thread switch for this and the other one-box setters below.
		/// </summary>
		public void setAutoFocusBtn(int s){
			showOnOff(autoFocusOn, s);
		}
		public void setDZoomBtn(int s){
			showOnOff(dZoomBtn, s);
		}
		/// <summary>
		/// 0 selects normal sensitivity and any other value selects low. Both boxes are set
		/// explicitly, so exactly one is ever checked.
		/// </summary>
		public void setAFSensBtns(int low){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setAFSensBtns), new Object[]{ low });
			}else{
				if(0 == low){
					normalSensBtn.Checked = true;
					lowSensBtn.Checked = false;
				}else{
					normalSensBtn.Checked = false;
					lowSensBtn.Checked = true;
				}
			}
		}
		public void setCombineModeBtn(int s){
			showOnOff(combineModeBtn, s);
		}
		public void setBackLightBtn(int s){
			showOnOff(backLightBtn, s);
		}
		public void setExpCompBtn(int s){
			showOnOff(expCompBtn, s);
		}
		public void setAutoSlowShutterBtn(int s){
			showOnOff(autoSlowShtterBtn, s);
		}
		public void setDataScreenBtn(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setDataScreenBtn), new Object[]{ s });
			}else{
				if(0 == s){
					// Only zero clears the item; any other reading checks it.
					dataScreenMenuItem.Checked = false;
				}else{
					dataScreenMenuItem.Checked = true;
				}
				// The alarm dialog shows the same data screen state.
				alarmDlg.setDisplayBtn(s);
			}
		}
		public void setICRBtn(int s){
			showOnOff(ICRModeBtn, s);
		}
		public void setAutoICRBtn(int s){
			showOnOff(autoICRModeBtn, s);
		}
		public void setHighSensitivityBtn(int s){
			showOnOff(checkBox_HighSense, s);
		}
		public void setIRCorrectionBtn(int s){
			showOnOff(checkBox_IRCorrection, s);
		}
		public void setWBModeChecks(int m){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setWBModeChecks), new Object[]{ m });
			}else{
				// Each mode index checks exactly one item. Any value outside 0..8 leaves every
				// item unchecked. Indexes 6, 7 and 8 are the same numbers the click handlers below
				// send with setWBMode.
				WB_autoMenuItem.Checked        = (0 == m);
				BWIndoorMenuItem.Checked       = (1 == m);
				BWOutdoorMenuItem.Checked      = (2 == m);
				WB_OnePushMenuItem.Checked     = (3 == m);
				BWATWMenuItem.Checked          = (4 == m);
				BWManualWBMenuItem.Checked     = (5 == m);
				BWoutdoorAutoMenuItem.Checked  = (6 == m);
				BWSodiumAutoMenuItem.Checked   = (7 == m);
				BWSodiumFixMenuItem.Checked    = (8 == m);
			}
		}
		public void setAEModeChecks(int m){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setAEModeChecks), new Object[]{ m });
			}else{
				// currentAEMode keeps the raw code even when it is none of the five listed. In
				// that case no menu item is checked.
				currentAEMode = m;
				AEFullAutoMenuItem.Checked       = (0x00 == m);
				AEManualMenuItem.Checked         = (0x03 == m);
				AEShutterPrioritMenuItem.Checked = (0x0A == m);
				AEIrisPriorityMenuItem.Checked   = (0x0B == m);
				AEBrightMenuItem.Checked         = (0x0D == m);
			}
		}
		public void setAFModeBtns(int m){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setAFModeBtns), new Object[]{ m });
			}else{
				// These are the same mode numbers, 0 to 2, that AFNormal_Click, AFInterval_Click
				// and AFZoomTrigger_Click send.
				AFNormal.Checked      = (0 == m);
				AFInterval.Checked    = (1 == m);
				AFZoomTrigger.Checked = (2 == m);
			}
		}
		public void setAFTimeText(int active, int interval){
			if(this.InvokeRequired == true){
				// Two values, so the call is wrapped in a justProxy.
				this.Invoke(new justProxy(() => setAFTimeText(active, interval)));
			}else{
				// Hex, as actIntSetBtn reads them back.
				activeText.Text = active.ToString("X2");
				// X2 pads to two digits; for example, 5 becomes 05 and 255 becomes FF.
				intervalText.Text = interval.ToString("X2");
			}
		}
		public void setICRThreshText(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setICRThreshText), new Object[]{ s });
			}else{
				// The threshold is shown as two hex digits in the same way, so 16 appears as 10.
				ICRThreshText.Text = s.ToString("X2");
			}
		}
		public void setGainLimitText(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setGainLimitText), new Object[]{ s });
			}else{
				// One hex digit: G_LimitSetBtn puts a "0" in front of it.
				G_Limittext.Text = s.ToString("X");
			}
		}
		public void setGammaBar(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setGammaBar), new Object[]{ s });
			}else{
				// There is no Operating flag for gamma, so every reading moves this bar.
				trackBar_Gamma.Value = s;
			}
		}
		public void setNRModeCombo(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setNRModeCombo), new Object[]{ s });
			}else{
				comboBoxNRMode.SelectedIndex = s;
				// The handler is attached once, after the first reading, so showing it sends nothing.
				if(handler_comboBoxNRMode_SelectedIndexChanged == false){
					// The handler_... flag keeps the subscription to one, so later readings cannot
					// add the handler again and make it run more than once per change.
					this.comboBoxNRMode.SelectedIndexChanged += new System.EventHandler(this.comboBoxNRMode_SelectedIndexChanged);
					handler_comboBoxNRMode_SelectedIndexChanged = true;
				}
			}
		}
		public void setStabilizerCombo(int s){
			if(this.InvokeRequired == true){
				this.Invoke(new updateVal(setStabilizerCombo), new Object[]{ s });
			}else{
				comboBoxStabilizer.SelectedIndex = s;
				// Attached once, as for the NR mode combo.
				if(handler_comboBoxStabilizer_SelectedIndexChanged == false){
					// The same single-subscription rule holds for the stabilizer handler.
					this.comboBoxStabilizer.SelectedIndexChanged += new System.EventHandler(this.comboBoxStabilizer_SelectedIndexChanged);
					handler_comboBoxStabilizer_SelectedIndexChanged = true;
				}
			}
		}
		public void setMDOnOffBtn(int s){
			// The value is passed straight to alarmDlg; this method makes no Invoke of its own.
			alarmDlg.setMDOnOffBtn(s);
		}
		public void setPrivacyMaskSizeBtns(int w, int h){
			// Width and height go to the privacy zone dialog as two separate calls.
			privacyZoneDlg.setMaskWidthBtns(w);
			privacyZoneDlg.setMaskHeightBtns(h);
		}

		//===============================================================
		// Lens group

		private void teleBtn_MouseDown(object sender, MouseEventArgs e){
			// Zooms while the button is held; MouseUp stops it.
			camera0.zoomTele((int)teleSpeed.Value);
		}
		/// <summary>
		/// Each MouseDown starts a movement and the matching MouseUp sends the stop. Zoom, digital
		/// zoom and focus all follow this pairing.
		/// </summary>
		private void teleBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.zoomStop();
		}
		private void wideBtn_MouseDown(object sender, MouseEventArgs e){
			camera0.zoomWide((int)wideSpeed.Value);
		}
		private void wideBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.zoomStop();
		}
		private void teleSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void wideSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void maxTeleBtn_Click(object sender, EventArgs e){
			// maxZoom is the tele end, and the wide button sends 0.
			camera0.directZoom(maxZoom);
		}
		private void maxWideBtn_Click(object sender, EventArgs e){
			camera0.directZoom(0);
		}
		/// <summary>
		/// zoomBarOperating brackets the drag. Unlike the other sliders, zoom sends from
		/// ValueChanged, which is gated by this flag.
		/// </summary>
		private void zoomSlider_MouseDown(object sender, MouseEventArgs e){
			zoomBarOperating = true;
		}
		private void zoomSlider_MouseUp(object sender, MouseEventArgs e){
			zoomBarOperating = false;
		}
		private void zoomSlider_ValueChanged(object sender, EventArgs e){
			// Only a drag sends; values shown by updateZoomVal do not go back to the camera.
			if(zoomBarOperating == true){
				camera0.directZoom(zoomSlider.Value);
			}
		}
		private void dZoomBtn_Click(object sender, EventArgs e){
			camera0.setDigitalZoom(dZoomBtn.Checked);
		}
		private void combineModeBtn_Click(object sender, EventArgs e){
			camera0.setDZoomCombine(combineModeBtn.Checked);
		}
		private void DteleBtn_MouseDown(object sender, MouseEventArgs e){
			camera0.dzoomTele((int)DteleSpeed.Value);
		}
		private void DteleBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.dzoomStop();
		}
		private void DwideBtn_MouseDown(object sender, MouseEventArgs e){
			camera0.dzoomWide((int)DwideSpeed.Value);
		}
		private void DwideBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.dzoomStop();
		}
		private void DteleSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void DwideSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void DmaxTeleBtn_Click(object sender, EventArgs e){
			// 235 and 0 are the two ends this pair of buttons sends for digital zoom.
			camera0.directDZoom(235);
		}
		private void DmaxWideBtn_Click(object sender, EventArgs e){
			camera0.directDZoom(0);
		}
		private void dzoomSlider_MouseDown(object sender, MouseEventArgs e){
			dzoomBarOperating = true;
		}
		private void dzoomSlider_MouseUp(object sender, MouseEventArgs e){
			dzoomBarOperating = false;
		}
		private void dzoomSlider_ValueChanged(object sender, EventArgs e){
			// The same drag gate applies as for optical zoom.
			if(dzoomBarOperating == true){
				camera0.directDZoom(dzoomSlider.Value);
			}
		}
		private void nearBtn_MouseDown(object sender, MouseEventArgs e){
			camera0.focusNear((int)nearSpeed.Value);
		}
		private void nearBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.focusStop();
		}
		private void farBtn_MouseDown(object sender, MouseEventArgs e){
			camera0.focusFar((int)farSpeed.Value);
		}
		private void farBtn_MouseUp(object sender, MouseEventArgs e){
			camera0.focusStop();
		}
		private void nearSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void farSpeed_ValueChanged(object sender, EventArgs e){
			// Nothing to send: the speed is read when the button is pressed.
		}
		private void focusSlider_MouseDown(object sender, MouseEventArgs e){
			focusBarOperating = true;
		}
		private void focusSlider_MouseUp(object sender, MouseEventArgs e){
			focusBarOperating = false;
		}
		private void focusSlider_Scroll(object sender, EventArgs e){
			if(focusBarOperating == true){
				// The value is sent and shown locally at once. Later focus readings then update
				// the text, but they leave the slider alone until MouseUp.
				int v = focusSlider.Value;
				camera0.directFocus(v);
				focusValText.Text = string.Format("{0:X4}", v);
			}
		}
		private void nearLimitSlider_MouseDown(object sender, MouseEventArgs e){
			nearLimitOperating = true;
		}
		private void nearLimitSlider_MouseUp(object sender, MouseEventArgs e){
			nearLimitOperating = false;
		}
		private void nearLimitSlider_Scroll(object sender, EventArgs e){
			if(nearLimitOperating == true){
				// No text is updated here; the near limit is shown only on its slider.
				camera0.setNearLimit(nearLimitSlider.Value);
			}
		}
		private void autoFocusOn_Click(object sender, EventArgs e){
			// Checkbox clicks send the state the box has just taken, which is the same state the
			// callbacks use to set it.
			camera0.setAutoFocus(autoFocusOn.Checked);
		}
		private void AFNormal_Click(object sender, EventArgs e){
			camera0.setAFMode(0);
		}
		private void AFInterval_Click(object sender, EventArgs e){
			camera0.setAFMode(1);
		}
		private void AFZoomTrigger_Click(object sender, EventArgs e){
			camera0.setAFMode(2);
		}
		private void actIntSetBtn_Click(object sender, EventArgs e){
			// Both times are typed in hex.
			int active = Convert.ToInt32(activeText.Text, 16);
			int interval = Convert.ToInt32(intervalText.Text, 16);
			camera0.setAFTime(active, interval);
		}
		private void normalSensBtn_Click(object sender, EventArgs e){
			// false means normal sensitivity and true means low, matching the 0 and non-zero
			// readings in setAFSensBtns.
			camera0.setAFSens(false);
		}
		private void lowSensBtn_Click(object sender, EventArgs e){
			camera0.setAFSens(true);
		}
		private void onePushAFBtn_Click(object sender, EventArgs e){
			camera0.onePushAF();
		}
		private void infiniteBtn_Click(object sender, EventArgs e){
			camera0.focusInfinity();
		}

		//===============================================================
		// AE group

		private void irisBar_MouseDown(object sender, MouseEventArgs e){
			irisOperating = true;
		}
		private void irisBar_MouseUp(object sender, MouseEventArgs e){
			irisOperating = false;
		}
		private void irisBar_Scroll(object sender, EventArgs e){
			if(irisOperating == true){
				int v = irisBar.Value;
				// The same send-then-show pattern is used for gain, shutter, bright, exposure
				// compensation, slow AE and the colour gains.
				camera0.directIris(v);
				irisText.Text = irisTexts[v];
			}
		}
		private void irisOpenBtn_Click(object sender, EventArgs e){
			// The step buttons send commands only. The bar and the label change just when a
			// reading arrives through the update callbacks.
			camera0.irisUp();
		}
		private void irisCloseBtn_Click(object sender, EventArgs e){
			camera0.irisDown();
		}
		private void gainBar_MouseDown(object sender, MouseEventArgs e){
			gainOperating = true;
		}
		private void gainBar_MouseUp(object sender, MouseEventArgs e){
			gainOperating = false;
		}
		private void gainBar_Scroll(object sender, EventArgs e){
			if(gainOperating == true){
				int v = gainBar.Value;
				camera0.directGain(v);
				gainText.Text = gainTexts[v];
			}
		}
		private void gainHighBtn_Click(object sender, EventArgs e){
			camera0.gainUp();
		}
		private void gainLowBtn_Click(object sender, EventArgs e){
			camera0.gainDown();
		}
		private void shutterBar_MouseDown(object sender, MouseEventArgs e){
			shutterOperating = true;
		}
		private void shutterBar_MouseUp(object sender, MouseEventArgs e){
			shutterOperating = false;
		}
		private void shutterBar_Scroll(object sender, EventArgs e){
			if(shutterOperating == true){
				int v = shutterBar.Value;
				camera0.directShutter(v);
				// The same table and NTSC/PAL choice are used as in updateShutterVal, so a dragged
				// value and a read one are labelled alike.
				shutterText.Text = shutterTexts.getShutterString(NTSCFormat ? 0 : 1, v);
			}
		}
		private void shutterFastBtn_Click(object sender, EventArgs e){
			camera0.shutterUp();
		}
		private void shutterSlowBtn_Click(object sender, EventArgs e){
			camera0.shutterDown();
		}
		private void autoSlowShtterBtn_Click(object sender, EventArgs e){
			camera0.setAutoSlowShutter(autoSlowShtterBtn.Checked);
		}
		private void brightBar_MouseDown(object sender, MouseEventArgs e){
			brightOperating = true;
		}
		private void brightBar_MouseUp(object sender, MouseEventArgs e){
			brightOperating = false;
		}
		private void brightBar_Scroll(object sender, EventArgs e){
			if(brightOperating == true){
				int v = brightBar.Value;
				camera0.directBright(v);
				brightText.Text = camDesc.brightTexts[v];
			}
		}
		private void brightUpBtn_Click(object sender, EventArgs e){
			camera0.brightUp();
		}
		private void brightDownBtn_Click(object sender, EventArgs e){
			camera0.brightDown();
		}
		private void expCompBtn_Click(object sender, EventArgs e){
			camera0.setExpComp(expCompBtn.Checked);
		}
		private void expCompBar_MouseDown(object sender, MouseEventArgs e){
			expCompOperating = true;
		}
		private void expCompBar_MouseUp(object sender, MouseEventArgs e){
			expCompOperating = false;
		}
		private void expCompBar_Scroll(object sender, EventArgs e){
			if(expCompOperating == true){
				int v = expCompBar.Value;
				camera0.directExpComp(v);
				expCompText.Text = expCompTexts.getComps(v);
			}
		}
		private void expCompUpBtn_Click(object sender, EventArgs e){
			camera0.expCompUp();
		}
		private void expCompDownBtn_Click(object sender, EventArgs e){
			camera0.expCompDown();
		}
		private void backLightBtn_Click(object sender, EventArgs e){
			camera0.setBackLight(backLightBtn.Checked);
		}
		private void slowAEBar_MouseDown(object sender, MouseEventArgs e){
			slowAEOperating = true;
		}
		private void slowAEBar_MouseUp(object sender, MouseEventArgs e){
			slowAEOperating = false;
		}
		private void slowAEBar_Scroll(object sender, EventArgs e){
			if(slowAEOperating == true){
				int v = slowAEBar.Value;
				camera0.directSlowAE(v);
				slowAEText.Text = v.ToString();
			}
		}
		private void slowAEUPBtn_Click(object sender, EventArgs e){
			// VISCA has no slow AE step, so the next value is sent directly; the bar
			// moves with it so the next click steps on from there.
			int v = Math.Min(slowAEBar.Value + 1, slowAEBar.Maximum);
			// The clamp can leave the value where it was. For example, with the bar already at
			// Maximum, v equals Maximum and that value is sent again.
			camera0.directSlowAE(v);
			// The scroll handler sends only while slowAEOperating is set, so moving the bar here
			// does not send v a second time.
			slowAEBar.Value = v;
			slowAEText.Text = v.ToString();
		}
		private void slowAEDownBtn_Click(object sender, EventArgs e){
			// For example, with the bar at 3 the value 2 is sent; at Minimum, Minimum is sent
			// again.
			int v = Math.Max(slowAEBar.Value - 1, slowAEBar.Minimum);
			camera0.directSlowAE(v);
			slowAEBar.Value = v;
			slowAEText.Text = v.ToString();
		}

		//===============================================================
		// WB group and menu

		private void RGainBar_MouseDown(object sender, MouseEventArgs e){
			RGainOperating = true;
		}
		private void RGainBar_MouseUp(object sender, MouseEventArgs e){
			RGainOperating = false;
		}
		private void RGainBar_Scroll(object sender, EventArgs e){
			if(RGainOperating == true){
				int v = RGainBar.Value;
				camera0.directRGain(v);
				RGainText.Text = v.ToString();
			}
		}
		private void RGainUpBtn_Click(object sender, EventArgs e){
			camera0.RGainUp();
		}
		private void RGainDownBtn_Click(object sender, EventArgs e){
			camera0.RGainDown();
		}
		private void BGainBar_MouseDown(object sender, MouseEventArgs e){
			BGainOperating = true;
		}
		private void BGainBar_MouseUp(object sender, MouseEventArgs e){
			BGainOperating = false;
		}
		private void BGainBar_Scroll(object sender, EventArgs e){
			if(BGainOperating == true){
				int v = BGainBar.Value;
				camera0.directBGain(v);
				BGainText.Text = v.ToString();
			}
		}
		private void BGainUpBtn_Click(object sender, EventArgs e){
			camera0.BGainUp();
		}
		private void BGainDownBtn_Click(object sender, EventArgs e){
			camera0.BGainDown();
		}
		private void resetGainBtn_Click(object sender, EventArgs e){
			// Both channel resets are sent, red first and then blue.
			camera0.RGainReset();
			camera0.BGainReset();
		}
		private void onePushTriggerBtn_Click(object sender, EventArgs e){
			camera0.onePushTrigger();
		}
		private void BWoutdoorAutoMenuItem_Click(object sender, EventArgs e){
			// These three modes have only these click handlers here. The reading that follows
			// checks the item through setWBModeChecks.
			camera0.setWBMode(6);
		}
		private void BWSodiumAutoMenuItem_Click(object sender, EventArgs e){
			camera0.setWBMode(7);
		}
		private void BWSodiumFixMenuItem_Click(object sender, EventArgs e){
			camera0.setWBMode(8);
		}

		//===============================================================
		// ICR group

		private void ICRModeBtn_Click(object sender, EventArgs e){
			// The checked state after the click is sent as the new ICR setting, and auto ICR works
			// the same way.
			camera0.setICR(ICRModeBtn.Checked);
		}
		private void autoICRModeBtn_Click(object sender, EventArgs e){
			camera0.setAutoICR(autoICRModeBtn.Checked);
		}

		//===============================================================
		// Direct command

		private void directCommandBox_KeyDown(object sender, KeyEventArgs e){
			// Only the Enter key sends; other keys just edit the box.
			if(e.KeyCode == Keys.Enter){
				// The typed hex goes out as it is: spaces are dropped, each pair of digits is a byte.
				string s = directCommandBox.Text.Replace(" ", "");
				// Integer division drops a trailing odd digit. For example, 1 23 4 becomes 1234
				// and yields two bytes, while 123 yields just one byte from 12.
				byte []b = new byte[s.Length / 2];
				for(int i = 0; i < b.Length; i++){
					// Every slice has two characters, so strToByte's single-digit branch is never
					// used from this loop.
					b[i] = strToByte(s.Substring(i * 2, 2));
				}
				// The bytes go out exactly as typed: nothing is checked or added here.
				camera0.sendDirect(b);
			}
		}
	}
}
