/*
 * Links the main form's controls to the camera and to its child dialogs in both directions. User
 * input on sliders, buttons, combo boxes, radio buttons, check boxes and menus becomes calls on
 * camera0. The public set... methods take values read from the camera and show them in controls,
 * or pass them on to the alarm, privacy zone, register, wait and color-enhancement dialogs.
 * Setters that touch controls directly check InvokeRequired and, from another thread, call
 * themselves again through Form.Invoke with an updateVal or updateUVal delegate. The aperture and
 * VPhase sliders set an operating flag on MouseDown and clear it on MouseUp, and Scroll sends
 * commands only while that flag is set. setCameraCap reshapes the form once per change of model,
 * guarded by currentModel.
 */
namespace FensaTro
{
    using System;
    using System.Net.Sockets;
    using System.Windows.Forms;

    /// <summary>
    /// 制御アプリケーションメイン画面。
    /// </summary>
    public partial class mainDialog : Form
    {
        /// <summary>
        /// 絞りスライダ値変更ハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りスライダの値に応じてカメラに送信する電文を生成しカメラを制御する。
        /// また、現在の値をテキストボックスに反映する。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void apertureBar_Scroll(object sender, EventArgs e)
        {
            // Only positions reached while a mouse button is held on the bar are sent. Scroll
            // events that arrive while the flag is clear, such as arrow-key moves, change the bar
            // but send nothing to the camera.
            if (apertureOperating == true)
            {
                // The same position is sent and shown as decimal text, e.g. position 12 sends
                // directAperture(12) and the text box shows "12".
                int i = ((TrackBar)sender).Value;
                camera0.directAperture(i);
                apertureText.Text = i.ToString();
            }
        }


        /// <summary>
        /// 絞りスライダMouseDownハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りスライダにマウスが押下された時に、絞りスライダの操作中フラグをセットし
        /// スライダ受付を受け付けるようにする。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void apertureBar_MouseDown(object sender, MouseEventArgs e)
        {
            // Set before the Scroll events of the same drag, so apertureBar_Scroll forwards each
            // position during the drag.
            apertureOperating = true;
        }


        /// <summary>
        /// 絞りスライダMouseUpハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りスライダからマウスが離された時に、絞りスライダの操作中フラグをクリアする。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void apertureBar_MouseUp(object sender, MouseEventArgs e)
        {
            // Cleared on release, so later Scroll events are ignored until the next MouseDown on
            // the bar.
            apertureOperating = false;
        }


        /// <summary>
        /// 絞りダウンボタンClickハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りダウンボタンが押された時に、絞りダウンコマンドをカメラに送信する。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void apertureDownBtn_Click(object sender, System.EventArgs e)
        {
            // A single step command only; the slider and the aperture text box are not changed
            // here.
            camera0.apertureDown();
        }


        /// <summary>
        /// 絞りアップボタンClickハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りアップボタンが押された時に、絞りアップコマンドをカメラに送信する。
        /// </remarks>

        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void apertureUpBtn_Click(object sender, System.EventArgs e)
        {
            // Like the down button, this sends one step and leaves the slider and text box as they
            // are.
            camera0.apertureUp();
        }


        /// <summary>
        /// 絞りリセットボタンClickハンドラ。
        /// </summary>
        /// <remarks>
        /// 絞りリセットボタンが押された時に絞りリセットコマンドをカメラに送信する。
        /// </remarks>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void resetApertureBtn_Click(object sender, System.EventArgs e)
        {
            // Sends only the reset command; no control on this form is changed by this handler.
            camera0.resetAperture();
        }


        /// <summary>
        /// メモリーセットコンボボックスSelectedIndexChangedハンドラ。
        /// </summary>
        /// <remarks>
        /// メモリーセットコンボボックスが選択変更された時に選択チャンネルのメモリーセットコマンドをカメラに送信する。
        /// </remarks>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void memorySetCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Combo indices 0 to 5 map straight to memory channels 0 to 5, index 6 maps to 127,
            // and index 7 or any other index sends nothing. For example, selecting the seventh
            // item (index 6) sends memorySet(127).
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    camera0.memorySet(0);
                    break;
                case 1:
                    camera0.memorySet(1);
                    break;
                case 2:
                    camera0.memorySet(2);
                    break;
                case 3:
                    camera0.memorySet(3);
                    break;
                case 4:
                    camera0.memorySet(4);
                    break;
                case 5:
                    camera0.memorySet(5);
                    break;
                case 6:
                    // Index 6 sends 127, the same value that memSetCustom_Click sends, rather than
                    // 6.
                    camera0.memorySet(127);
                    break;
                case 7:
                    // Index 7 is a valid selection that sends no command.
                    break;
            }
        }


        /// <summary>
        /// メモリーコールコンボボックスSelectedIndexChangedハンドラ。
        /// </summary>
        /// <remarks>
        /// メモリーコールコンボボックスが選択変更された時に選択チャンネルのメモリーコールコマンドをカメラに送信する。
        /// </remarks>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void menoryRecallCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Uses the same index mapping as the memory set combo: 0 to 5 pass through, 6 becomes
            // 127, and 7 sends nothing.
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    camera0.memoryRecall(0);
                    break;
                case 1:
                    camera0.memoryRecall(1);
                    break;
                case 2:
                    camera0.memoryRecall(2);
                    break;
                case 3:
                    camera0.memoryRecall(3);
                    break;
                case 4:
                    camera0.memoryRecall(4);
                    break;
                case 5:
                    camera0.memoryRecall(5);
                    break;
                case 6:
                    // 127 here matches the value sent by memRecallCustom_Click.
                    camera0.memoryRecall(127);
                    break;
                case 7:
                    break;
            }
        }


        /// <summary>
        /// メモリーリセットコンボボックスSelectedIndexChangedハンドラ。
        /// </summary>
        /// <remarks>
        /// メモリーリセットコンボボックスが選択変更された時に選択チャンネルのメモリーリセットコマンドをカメラに送信する。
        /// </remarks>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void memoryResetCombo_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Same index mapping again: 0 to 5 pass through, 6 becomes 127, and 7 or any other
            // index sends no reset.
            switch (((ComboBox)sender).SelectedIndex)
            {
                case 0:
                    camera0.memoryReset(0);
                    break;
                case 1:
                    camera0.memoryReset(1);
                    break;
                case 2:
                    camera0.memoryReset(2);
                    break;
                case 3:
                    camera0.memoryReset(3);
                    break;
                case 4:
                    camera0.memoryReset(4);
                    break;
                case 5:
                    camera0.memoryReset(5);
                    break;
                case 6:
                    camera0.memoryReset(127);
                    break;
                case 7:
                    break;
            }
        }


        /// <summary>
        ///バージョン情報メニュークリックハンドラ
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void versionMenuItem_Click(object sender, System.EventArgs e)
        {
            // ShowDialog is modal and blocks this form until the version dialog closes. The other
            // dialogs in this file are opened modeless with Show.
            versionDlg.ShowDialog();
        }


        /// <summary>
        /// ビデオ同期位相スライダに値を反映させる。
        /// </summary>
        /// <param name="s">値。</param>
        public void setVPhaseBtns(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Off the UI thread the method wraps itself in an updateVal delegate and marshals
                // s across. Invoke waits until the UI-thread call has finished, so the caller
                // resumes only after the controls are updated.
                updateVal deleg = new updateVal(setVPhaseBtns);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // While the user drags the VPhase slider, incoming values are dropped, so camera
                // reports do not pull the thumb away from the mouse. VPhaseOperating is set by
                // VPhaseBar_MouseDown and cleared by VPhaseBar_MouseUp.
                if (false == VPhaseOperating)
                {
                    // Setting Value from code does not raise Scroll, so this update does not send
                    // directVPhase back to the camera. s must lie inside the range setCameraCap
                    // last set, otherwise the TrackBar throws ArgumentOutOfRangeException.
                    VPhaseBar.Value = s;
                    VPhaseText.Text = s.ToString();
                }
            }
        }


        /// <summary>
        /// 位相バックチェックボックスに値を反映させる。
        /// </summary>
        /// <param name="s">値。</param>
        public void set180DegreesBtns(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Marshals to the UI thread the same way as setVPhaseBtns.
                updateVal deleg = new updateVal(set180DegreesBtns);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // Any non-zero s checks the box, not only 1; e.g. s = 2 shows it checked. Setting
                // Checked from code does not raise Click, so phaseRevBtn_Click does not resend
                // set180Deg.
                if (0 == s)
                {
                    phaseRevBtn.Checked = false;                   
                }
                else
                {
                    phaseRevBtn.Checked = true;
                }
            }
        }


        /// <summary>
        /// ビデオ同期位相ダウンボタンMouseDownハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseDownBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressing starts a VPhase move. Releasing either VPhase button sends VPhaseStop, so
            // the move lasts as long as the button is held.
            camera0.VPhaseDown();
        }


        /// <summary>
        /// ビデオ同期位相ダウンボタンMouseUpハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseDownBtn_MouseUp(object sender, MouseEventArgs e)
        {
            // Both the down and up buttons end their move with the same VPhaseStop command.
            camera0.VPhaseStop();
        }


        /// <summary>
        /// ビデオ同期位相アップボタンMouseDownハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseUpBtn_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts the move in the other direction; VPhaseUpBtn_MouseUp stops it.
            camera0.VPhaseUp();
        }


        /// <summary>
        /// ビデオ同期位相アップボタンMouseUpハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseUpBtn_MouseUp(object sender, MouseEventArgs e)
        {
            camera0.VPhaseStop();
        }



        /// <summary>
        /// ビデオ同期位相スライダ値変更ハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseBar_Scroll(object sender, EventArgs e)
        {
            // Same gating as the aperture slider: only positions reached during a mouse drag are
            // sent, e.g. dragging to 300 sends directVPhase(300) and shows "300".
            if (VPhaseOperating == true)
            {
                int i = ((TrackBar)sender).Value;
                camera0.directVPhase(i);
                VPhaseText.Text = i.ToString();
            }
        }


        /// <summary>
        /// ビデオ同期位相スライダMouseDownハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseBar_MouseDown(object sender, MouseEventArgs e)
        {
            // setVPhaseBtns also reads this flag and leaves the bar alone while it is set.
            VPhaseOperating = true;
        }


        /// <summary>
        /// ビデオ同期位相スライダMouseUpハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void VPhaseBar_MouseUp(object sender, MouseEventArgs e)
        {
            // After release, values reported through setVPhaseBtns move the bar again.
            VPhaseOperating = false;
        }


        /// <summary>
        /// 位相反転ボタンClickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void phaseRevBtn_Click(object sender, EventArgs e)
        {
            // Click is raised after the CheckBox has toggled, so Checked here is the new state the
            // user chose, and that state is sent to set180Deg.
            if (((CheckBox)sender).Checked == true)
            {
                camera0.set180Deg(true);
            }
            else
            {
                camera0.set180Deg(false);
            }
        }


        /// <summary>
        /// ビデオ同期位相リセットボタンClickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Only the reset command is sent; the VPhase bar and text are not touched here.
            camera0.VPhaseReset();
        }

        /// <summary>
        /// インターナル駆動シンクModeメニューをクリック。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void syncInternalMenuItem_Click(object sender, EventArgs e)
        {
            // Clicking the mode that is already checked returns early, so setLockMode is not sent
            // twice for the same mode.
            if (((ToolStripMenuItem)sender).Checked == true)
            {
                return;
            }
            else
            {
                ((ToolStripMenuItem)sender).Checked = true;
                // The two sync items are kept mutually exclusive by hand: this item is checked,
                // the other is unchecked, and then mode 0 is sent.
                syncLineLockMenuItem.Checked = false;
                camera0.setLockMode(0);
            }
        }


        /// <summary>
        /// ラインロック駆動シンクモードメニューをクリック。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void syncLineLockMenuItem_Click(object sender, EventArgs e)
        {
            // Same early return as the other sync item when this mode is already selected.
            if (((ToolStripMenuItem)sender).Checked == true)
            {
                return;
            }
            else
            {
                ((ToolStripMenuItem)sender).Checked = true;
                // Unchecks the internal item before sending mode 1, so only one sync item is ever
                // shown checked by these two handlers.
                syncInternalMenuItem.Checked = false;
                camera0.setLockMode(1);
            }
        }


        /// <summary>
        /// アラームダイアログを開く。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void alarmMenu_Click(object sender, EventArgs e)
        {
            // One alarmDlg instance is reused: an open dialog is brought to the front instead of
            // being shown again. Show opens it modeless, so the main form stays usable.
            if (true == alarmDlg.Visible)
            {
                alarmDlg.BringToFront();
            }
            else
            {
                alarmDlg.Show();
            }
        }


        /// <summary>
        /// アラーム動作モードを反映させるメソッドを呼び出す。
        /// </summary>
        /// <param name="s">アラーム動作モードの値データ。</param>
        public void setAlarmMode(int s)
        {
            // Forwards s unchanged; this method itself does no thread marshalling.
            alarmDlg.setAlarmMode(s);
        }


        /// <summary>
        /// アラーム機能OFFを反映させるメソッドを呼び出す。
        /// </summary>
        public void setAlarmDisable()
        {
            alarmDlg.setAlarmDisable();
        }


        /// <summary>
        /// アラーム機能実行中を反映させるメソッドを呼び出す。
        /// </summary>
        /// <param name="s">アラームが動作中かどうかを表す値データ。</param>
        public void setAlarmOn(int s)
        {
            // Forwards the alarm running state unchanged to alarmDlg.
            alarmDlg.setAlarmOn(s);
        }


        /// <summary>
        /// 昼夜、逆光時のAEレベル設定を反映させるメソッドを呼び出す。
        /// </summary>
        /// <param name="d">昼動作時のAEレベル設定値データ。</param>
        /// <param name="n">夜動作時のAEレベル設定値データ。</param>
        /// <param name="a">逆光時のAEレベル設定値データ。</param>
        public void setDayNightLevel(int d, int n, int a)
        {
            // The three levels go to three separate alarmDlg setters in the order day, night,
            // backlight.
            alarmDlg.setDayGetText(d);
            alarmDlg.setNightGetText(n);
            alarmDlg.setAELevelGetText(a);
        }


        /// <summary>
        /// カメラ設定値を一回取得するためのメソッドを呼び出す。
        /// </summary>
        /// <param name="sender">イベント発生元(コントロール)。</param>
        /// <param name="e">データ。</param>
        private void refreshOnceBtn_Click(object sender, EventArgs e)
        {
            queryAll();
        }


        /// <summary>
        /// ビデオ方式を反映させる。
        /// </summary>
        /// <param name="s">ビデオ方式の値。</param>
        public void setFormatText(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Same self-invoking pattern; the delegate and boxed s carry the call to the UI
                // thread.
                updateVal deleg = new updateVal(setFormatText);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // 0 sets NTSCFormat to true and 1 sets it to false; any other value leaves
                // NTSCFormat unchanged.
                switch (s)
                {
                    case 0:
                        formatText.Text = "NTSC";
                        NTSCFormat = true;
                        break;
                    case 1:
                        formatText.Text = "PAL";
                        NTSCFormat = false;
                        break;
                }
                formatText.Text = camDesc.format;
            }
        }


        /// <summary>
        /// マルチキャストIDを反映させる。
        /// </summary>
        /// <param name="s">マルチキャストIDの値。</param>
        public void setCamIDText(uint s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // updateUVal is used because the parameter is a uint, which does not match the
                // int-based updateVal delegate.
                updateUVal deleg = new updateUVal(setCamIDText);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // Shown in decimal, e.g. 300 shows "300".
                camIDText.Text = s.ToString();
            }
        }


        /// <summary>
        /// プライバシーゾーンマスキングダイアログを開く。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void spherialZoneMaskingMenuItem_Click(object sender, EventArgs e)
        {
            // Same reuse pattern as the alarm dialog: bring an open dialog forward, otherwise show
            // it modeless.
            if (true == privacyZoneDlg.Visible)
            {
                privacyZoneDlg.BringToFront();
            }
            else
            {
                privacyZoneDlg.Show();
            }
        }


        /// <summary>
        /// メモリセットラジオボタン0Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet0_Click(object sender, EventArgs e)
        {
            // Clicking a radio button that is already checked still raises Click with Checked
            // true, so reselecting channel 0 resends memorySet(0). Setting Checked from code does
            // not raise Click, so these handlers send only on user clicks.
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memorySet(0);
            }
        }


        /// <summary>
        /// メモリセットラジオボタン1Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet1_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Channel 1; the same rule applies to every memory radio-button handler below.
                camera0.memorySet(1);
            }
        }


        /// <summary>
        /// メモリセットラジオボタン2Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet2_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memorySet(2);
            }
        }


        /// <summary>
        /// メモリセットラジオボタン3Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet3_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memorySet(3);
            }
        }


        /// <summary>
        /// メモリセットラジオボタン4Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet4_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memorySet(4);
            }
        }


        /// <summary>
        /// メモリセットラジオボタン5Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSet5_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memorySet(5);
            }
        }


        /// <summary>
        /// メモリセットカスタムラジオボタンClickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memSetCustom_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Custom sends 127, the same value as index 6 of the memory set combo.
                camera0.memorySet(127);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン0Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall0_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Recall handlers follow the set handlers: channels 0 to 5 pass through unchanged.
                camera0.memoryRecall(0);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン1Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall1_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryRecall(1);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン2Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall2_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryRecall(2);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン3Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall3_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryRecall(3);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン4Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall4_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryRecall(4);
            }
        }


        /// <summary>
        /// メモリコールラジオボタン5Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecall5_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryRecall(5);
            }
        }


        /// <summary>
        /// メモリコールカスタムラジオボタンClickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memRecallCustom_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Custom recall uses 127, matching index 6 of the recall combo.
                camera0.memoryRecall(127);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン0Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset0_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Reset handlers mirror the set and recall handlers, including resending when the
                // checked button is clicked again.
                camera0.memoryReset(0);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン1Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset1_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryReset(1);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン2Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset2_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryReset(2);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン3Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset3_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryReset(3);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン4Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset4_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryReset(4);
            }
        }


        /// <summary>
        /// メモリリセットラジオボタン5Clickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memReset5_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                camera0.memoryReset(5);
            }
        }


        /// <summary>
        /// メモリリセットカスタムラジオボタンClickハンドラ。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void memResetCustom_Click(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked == true)
            {
                // Custom reset uses 127, matching index 6 of the reset combo.
                camera0.memoryReset(127);
            }
        }


        /// <summary>
        /// プライバシーマスク表示状態を反映させる。
        /// </summary>
        /// <param name="s">表示状態の値。</param>
        public void setPrivacyDispMask(ulong s)
        {
            // The whole ulong is handed to privacyZoneDlg.setDisplayMask; no bits are decoded
            // here.
            privacyZoneDlg.setDisplayMask(s);
        }


        /// <summary>
        /// パン方位、チルト方位のボタン押下状態を反映させる。
        /// </summary>
        /// <param name="p">パン方位。</param>
        /// <param name="t">チルト方位。</param>
        public void setPrivacyDir(int p, int t)
        {
            // Pan and tilt are applied through separate dialog setters, pan first.
            privacyZoneDlg.setPanBtns(p);
            privacyZoneDlg.setTiltBtns(t);
        }


        /// <summary>
        /// 表示オブジェクトを反映させる。
        /// </summary>
        /// <param name="s">データ。</param>
        public void setTitleDisplayBtns(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setTitleDisplayBtns);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
        }


        /// <summary>
        /// 表示オブジェクトを反映させる（スーパーインポーズ用）。
        /// </summary>
        /// <param name="s">データ。</param>
        public void setTitleoldDisplayBtns(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setTitleoldDisplayBtns);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
        }


        /// <summary>
        /// 防振状態を変更するメソッドを呼び出す。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void stabilizerBtn_Click(object sender, EventArgs e)
        {
            // As with the other check boxes, Checked already holds the new state when Click runs,
            // and that state is sent.
            if (((CheckBox)sender).Checked == true)
            {
                camera0.stabilizerOn(true);
            }
            else
            {
                camera0.stabilizerOn(false);
            }
        }


        /// <summary>
        /// 設定値確認ボタンClickハンドラ。
        /// </summary>
        /// <remarks>
        /// 設定値確認ボタンが押された時に、レジスタダイアログを表示する。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void RegisterSettingItem_Click(object sender, EventArgs e)
        {
            // setCamNo runs on every click, even while the dialog is open, so an open dialog
            // follows currentCamNo.
            RegisterDataDlg.setCamNo(currentCamNo);

            if (RegisterDataDlg.Visible == true)
            {
                RegisterDataDlg.BringToFront();
            }
            else
            {
                // The password and the register-memory check state are set only before the dialog
                // is first shown. A dialog that is already open keeps what it had.
                RegisterDataDlg.setPasswordText(password);
                RegisterDataDlg.setRegisterMemoryChecked();

                RegisterDataDlg.Show();
            }
        }


        /// <summary>
        /// クリアボタンClickハンドラ。
        /// </summary>
        /// <remarks>
        /// 統計データ表示テキストボックスの内容をクリアする。
        /// </remarks>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void clearTextBtn_Click(object sender, EventArgs e)
        {
            // Clears both the command and the response logs; clearResponseView clears only the
            // response log.
            commandView.Clear();
            responseView.Clear();
        }


        /// <summary>
        /// レスポンス表示内容をクリアするメソッドを作成。
        /// </summary>
        public void clearResponseView()
        {
            responseView.Clear();
            // Refresh repaints at once, so the emptied view shows even if the UI thread stays busy
            // before returning to its message loop.
            responseView.Refresh();
        }


        /// <summary>
        /// レスポンステキスト表示を返すメソッドを作成。
        /// </summary>
        /// <returns>レスポンステキスト表示内容を返す。</returns>
        public string readResponseView()
        {
            // Returns all response text collected since the last clear, e.g. right after
            // clearResponseView it returns an empty string.
            return responseView.Text;
        }


        /// <summary>
        /// 製造年、製造月を設定値確認ダイアログのテキストへ反映させる。
        /// </summary>
        /// <param name="y">年。</param>
        /// <param name="m">月。</param>
        public void setFactoryYMText(int y, int m)
        {
            // Year and month go to two separate dialog setters; nothing is validated here.
            RegisterDataDlg.setYearText(y);
            RegisterDataDlg.setMonthText(m);
        }


        /// <summary>
        /// 製造日を設定値確認ダイアログ化のテキストへ反映させる。
        /// </summary>
        /// <param name="d">日。</param>
        public void setFactoryDText(int d)
        {
            RegisterDataDlg.setDateText(d);
        }


        /// <summary>
        /// 書き込み時間を設定値確認ダイアログのテキストへ反映させる。
        /// </summary>
        /// <param name="w">書き込み時間。</param>
        public void setFactoryWritetimeText(int w)
        {
            RegisterDataDlg.setWritetimeText(w);
        }


        /// <summary>
        /// 内部温度を設定値確認ダイアログのテキストへ反映させる。
        /// </summary>
        /// <param name="t">温度。</param>
        public void setFactoryTempText(int t)
        {
            RegisterDataDlg.setTempText(t);
        }


        /// <summary>
        /// 累積使用時間上位を設定値確認ダイアログのテキストへ反映させる。
        /// </summary>
        /// <param name="uh">累積使用時間。</param>
        public void setFactoryUseTimeHText(int uh)
        {
            // The upper and lower parts of the use time are passed separately, and no combining
            // happens in this form.
            RegisterDataDlg.setUseTimeHText(uh);
        }


        /// <summary>
        /// 累積使用時間下位を設定値確認ダイアログのテキストへ反映させる。
        /// </summary>
        /// <param name="ul">累積使運時間。</param>
        public void setFactoryUseTimeLText(int ul)
        {
            RegisterDataDlg.setUseTimeLText(ul);
        }

        /// <summary>
        /// 内部温度を設定値確認ダイアログのテキストへ反映させるメソッドを呼び出す。
        /// </summary>
        /// <param name="n">内部温度。</param>
        public void setTemparetureText(int n)
        {
            RegisterDataDlg.setTemparetureText(n);
        }


        /// <summary>
        /// EEPROM内リード値を設定値確認ダイアログのテキストへ反映させるメソッドを呼び出す。
        /// </summary>
        /// <param name="n">EEPROM内リード値。</param>
        public void setEEPROMReadData(int n)
        {
            RegisterDataDlg.setEEPROMReadData(n);
        }


        /// <summary>
        /// 逆転情報を反映させる。
        /// </summary>
        /// <param name="n">逆転情報値。</param>
        public void setPhaseReversalInfo(int n)
        {
            // "X2" formats as at least two uppercase hex digits, e.g. 10 shows "0A" and 255 shows
            // "FF". Larger values show more digits, and -1 shows "FFFFFFFF".
            phaseReversalData.Text = n.ToString("X2");
        }


        /// <summary>
        /// カメラ機能反映メソッドの呼び出し。
        /// </summary>
        /// <param name="ModelID">カメラモデルID。</param>
        public void setCameraCap(int ModelID)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Marshals ModelID to the UI thread like the other setters, since most of the work
                // below changes controls.
                updateVal deleg = new updateVal(setCameraCap);
                Object[] obj = { ModelID };
                base.Invoke(deleg, obj);
            }
            else
            {
                // The work runs only when the model changes, so repeated reports of the same
                // ModelID leave the controls alone. currentModel is set only at the very end, so
                // if something throws partway through, the next call repeats the whole setup.
                if (currentModel != ModelID)
                {
                    // ModelID is used directly as an index into camDescs.descs, so a value outside
                    // that table makes the lookup throw.
                    camDesc = camDescs.descs[ModelID];

                    modelText.Text = camDesc.name;

                    // brightNum is used as a count of steps, so the bar spans 0 to brightNum − 1;
                    // e.g. brightNum 16 gives a range of 0 to 15.
                    brightBar.SetRange(0, camDesc.brightNum - 1);
                    irisTexts = camDesc.irisTexts;

                    // Digital Zoomの有無
                    bool hasDigitalZoom;
                    if (camDesc.digitalZoom == true)
                        hasDigitalZoom = true;
                    else
                        hasDigitalZoom = false;

                    // All ten digital-zoom controls share the one enabled state taken from
                    // camDesc.digitalZoom.
                    combineModeBtn.Enabled = hasDigitalZoom;
                    dZoomBtn.Enabled = hasDigitalZoom;
                    dzoomValText.Enabled = hasDigitalZoom;
                    DmaxWideBtn.Enabled = hasDigitalZoom;
                    DwideBtn.Enabled = hasDigitalZoom;
                    DmaxTeleBtn.Enabled = hasDigitalZoom;
                    DteleBtn.Enabled = hasDigitalZoom;
                    dzoomSlider.Enabled = hasDigitalZoom;
                    DwideSpeed.Enabled = hasDigitalZoom;
                    DteleSpeed.Enabled = hasDigitalZoom;

                    formatText.Text = camDesc.format;

                    // setExpCompCaps receives the exposure-compensation flag unchanged.
                    if (camDesc.expComp == true)
                    {
                        setExpCompCaps(true);
                    }
                    else
                    {
                        setExpCompCaps(false);
                    }

                    if (camDesc.stabilizer == true)
                    {
                        groupBox5.Visible = false;
                    }
                    else
                    {
                        groupBox5.Visible = false;
                    }
                    // These groups follow the description flags, and groupBox5 ends up with the
                    // visibility of camDesc.WideD.
                    ICRGroup.Visible = camDesc.ICR_Func;
                    WBGroup.Visible = camDesc.WB;
                    groupBox5.Visible = camDesc.WideD;

                    // IDs 68 and above get a VPhase range of 0 to 624 and have HighReso checked.
                    // Lower IDs get 0 to 255 with HighReso and WideD hidden; e.g. ID 68 has 625
                    // bar positions and ID 67 has 256.
                    if (68 <= ModelID)
                    {
                        RegisterDataDlg.groupBox4.Visible = true;
                        phaseRevBtn.Visible = camDesc.phaseRevBtn;
                        groupBox4.Visible = camDesc.Int_Ext;
                        VPhaseBar.SetRange(0, 624);
                        // Checking HighReso from code does not raise HighReso_Click, so no
                        // HighReso command is sent to the camera here.
                        HighReso.Checked = true;
                    }
                    else
                    {
                        RegisterDataDlg.groupBox4.Visible = false;
                        RegisterDataDlg.groupBox4.Visible = true;
                        VPhaseBar.SetRange(0, 255);
                        HighReso.Visible = false;
                        WideD.Visible = false;
                    }
                    // && binds tighter than ||, so this tests two ranges, 92 to 95 and 98 to 102.
                    // IDs 96 and 97 fall between them and take the else branch. This set switches
                    // the register dialog to comboBoxReg72 and comboBoxReg73, disables the sync
                    // menu and fills the WD display list.
                    if ((ModelID >= 92) && (ModelID <= 95) || (ModelID >= 98) && (ModelID <= 102))
                    {
                        // Of that set, only 92, 95 and 102 change the focus range and limit the
                        // near-limit slider to 16 to 240.
                        if ((ModelID == 92) || (ModelID == 95) || (ModelID == 102))
                        {
                            setFocusRange(0xf000);
                            nearLimitSlider.SetRange(16, 240);
                        }
                        RegisterDataDlg.reg_CCDread.Visible = false;
                        RegisterDataDlg.reg_CCDread_pro.Visible = false;
                        RegisterDataDlg.comboBoxReg72.Visible = true;
                        RegisterDataDlg.comboBoxReg73.Visible = true;
                        RegisterDataDlg.label_reg73.Visible = true;

                        // The SAVEAV controls appear for 93 to 95 and 99 to 102, that is, for the
                        // outer set without 92 and 98.
                        if ((ModelID >= 93) && (ModelID <= 95) || (ModelID >= 99) && (ModelID <= 102))
                        {
                            RegisterDataDlg.label_SAVEAV.Visible = true;
                            RegisterDataDlg.reg_SAVEAV_Off.Visible = true;
                            RegisterDataDlg.reg_SAVEAV_On.Visible = true;
                        }

                        syncMenu.Enabled = false;
                        groupBox4.Visible = false;
                        // The main window's title names the family.
                        Text = "CYRATIA-Control-HD";
                        compScanMenuItem.Visible = false;

                        // The list is cleared before items are added, so later model changes do
                        // not duplicate entries. The order of the Add calls fixes each entry's
                        // index: Mixed Display is 0 and ShortExp only is 3.
                        comboBox1_WDSetParaDisp.Items.Clear();
                        comboBox1_WDSetParaDisp.Items.Add("Mixed Display");
                        comboBox1_WDSetParaDisp.Items.Add("N/A");
                        comboBox1_WDSetParaDisp.Items.Add("LongExp only");
                        comboBox1_WDSetParaDisp.Items.Add("ShortExp only");

                        groupBoxChromaSuppress.Visible = true;

                    }
                    else
                    {
                        // For IDs outside the set, this restores the CCD read register controls,
                        // the sync menu and groupBox4, hides the chroma suppress group and sets a
                        // different window title.
                        RegisterDataDlg.reg_CCDread.Visible = true;
                        RegisterDataDlg.reg_CCDread_pro.Visible = true;
                        RegisterDataDlg.comboBoxReg72.Visible = false;
                        RegisterDataDlg.comboBoxReg73.Visible = false;
                        RegisterDataDlg.label_reg73.Visible = false;
                        syncMenu.Enabled = true;
                        groupBox4.Visible = true;
                        Text = "CYRATIA-Control-SDE";
                        groupBoxChromaSuppress.Visible = false;
                    }

                    // This chain sets the stabilizer, high-sensitivity and gamma controls per ID.
                    // IDs 50, 51 and 80 to 85 show the stabilizer and hide the other two. The
                    // outer ID set shows high sensitivity and gamma. 90, 91, 96, 97 and every
                    // other ID hide all four controls.
                    if (ModelID == 50)  //HR100Z
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 51) //HR103Z
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 80) //FCBHR93
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 81) //FCBHR95
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 82) //FCBHR90
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 83) //FCBHR96
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 84) //FCBHR50
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 85) //FCBHR30
                    {
                        StabilizerToolStripMenuItem.Visible = true;
                        comboBoxStabilizer.Visible = true;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if((ModelID >= 92) && (ModelID <= 95) || (ModelID >= 98) && (ModelID <= 102))
                    {
                        // Within the set, 92, 94, 95, 98, 99 and 101 hide the stabilizer, while
                        // 93, 100 and 102 show it.
                        if ((ModelID == 92) || (ModelID == 94) || (ModelID == 95) || (ModelID == 98) || (ModelID == 99) || (ModelID == 101))
                        {
                            StabilizerToolStripMenuItem.Visible = false;
                            comboBoxStabilizer.Visible = false;
                        }
                        else
                        {
                            StabilizerToolStripMenuItem.Visible = true;
                            comboBoxStabilizer.Visible = true;
                        }
                        label72.Visible = false;
                        checkBox_HighSense.Visible = true;
                        trackBar_Gamma.Visible = true;
                        // These five queries are sent only for this ID set and only once per model
                        // change; none of them returns a value that is used here.
                        camera0.getIRCorrection();
                        camera0.getRegRead72();
                        camera0.getColorEnhanceON();
                        camera0.getColorEnhance2();
                        camera0.getChromaSuppress();
                    }
                    else if (ModelID == 96) //FCBHR7300
                    {
                        StabilizerToolStripMenuItem.Visible = false;
                        comboBoxStabilizer.Visible = false;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 97) //FCBHR7200
                    {
                        StabilizerToolStripMenuItem.Visible = false;
                        comboBoxStabilizer.Visible = false;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 90) //CYRATIA-HD1
                    {
                        StabilizerToolStripMenuItem.Visible = false;
                        comboBoxStabilizer.Visible = false;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else if (ModelID == 91) //CYRATIA-HD2
                    {
                        StabilizerToolStripMenuItem.Visible = false;
                        comboBoxStabilizer.Visible = false;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }
                    else
                    {
                        StabilizerToolStripMenuItem.Visible = false;
                        comboBoxStabilizer.Visible = false;
                        checkBox_HighSense.Visible = false;
                        trackBar_Gamma.Visible = false;
                    }

                    // resetMenuItem is shown for 93 to 95 and 98 to 102, which excludes 92. For
                    // any other ID this method leaves its visibility as it was.
                    if ((ModelID == 95) || (ModelID == 93) || (ModelID == 94) || (ModelID == 98) || (ModelID == 99) || (ModelID == 100) || (ModelID == 101) || (ModelID == 102))
                    {
                        resetMenuItem.Visible = true;
                    }

                    // phaseReversalGroup is shown for 80 to 91, 96 and 97. Like resetMenuItem, it
                    // is only ever made visible here, never hidden.
                    if ((ModelID >= 80) && (ModelID <= 91) || (ModelID == 96) || (ModelID == 97))
                    {
                        phaseReversalGroup.Visible = true;
                    }
                

                    // The first list sets NTSCFormat true and the second sets it false, e.g. 50
                    // gives true and 51 gives false; 65 is in the first list even though it is
                    // odd. IDs in neither list, such as 74, 75, 92 to 95 and 98 to 102, keep
                    // whatever setFormatText or setNTSCFormat last set.
                    switch (ModelID)
                    {
                        case 48:
                        case 50:
                        case 52:
                        case 54:
                        case 56:
                        case 58:
                        case 60:
                        case 62:
                        case 64:
                        case 65:
                        case 66:        
                        case 68:
                        case 70:
                        case 72:
                        case 76:
                        case 78:
                        case 80:
                        case 82:
                        case 84:
                        case 86:
                        case 88:
                        case 90:    //HD1
                        case 96:    //CYRATIA-HR7300
                            NTSCFormat = true;
                            break;
                        case 49:
                        case 51:
                        case 53:
                        case 55:
                        case 57:
                        case 59:
                        case 61:
                        case 63:
                        case 67:
                        case 69:
                        case 71:
                        case 73:
                        case 77:
                        case 79:
                        case 81:
                        case 83:
                        case 85:
                        case 87:
                        case 89:
                        case 91:    //HD2
                        case 97:
                            NTSCFormat = false;
                            break;
                    }

                    // Recorded last, after every change, so the guard at the top skips the next
                    // call with the same ID.
                    currentModel = ModelID;
                }
            }
        }

        /// <summary>
        /// Shows the camera's key-lock state: any non-zero s checks the box. It marshals to the UI
        /// thread like the other setters, and setting Checked from code does not raise
        /// keyLocked_Click, so nothing is sent back.
        /// </summary>
        public void setKeyLockBtn(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setKeyLockBtn);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                if (0 == s)
                {
                    keyLocked.Checked = false;
                }
                else
                {
                    keyLocked.Checked = true;
                }
            }
        }

        /// <summary>
        /// Sends the box's new Checked state, which the CheckBox has already toggled by the time
        /// Click runs.
        /// </summary>
        private void keyLocked_Click(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                camera0.keyLock(true);
            }
            else
            {
                camera0.keyLock(false);
            }
        }

        /// <summary>
        /// Forwards the detect level unchanged to alarmDlg.
        /// </summary>
        public void setAlarmDetectLevelBtn(int s)
        {
            alarmDlg.setDetectLevelBtn(s);
        }

 
        /// <summary>
        /// Reads the threshold as hexadecimal digits with no 0x prefix, e.g. "FF" gives 255 and
        /// "100" gives 256, which is rejected. With only AllowHexSpecifier, empty text, spaces or a
        /// 0x prefix fail to parse and show the same message.
        /// </summary>
        private void ICRThreshBtn_Click(object sender, EventArgs e)
        {
            int thr;
            bool parsed = Int32.TryParse(ICRThreshText.Text, System.Globalization.NumberStyles.AllowHexSpecifier, System.Globalization.CultureInfo.InvariantCulture, out thr);

            // Eight hex digits with the top bit set parse as negative ints, e.g. "FFFFFFFF" gives
            // −1, so the lower bound is checked as well as the upper one.
            if (!parsed || (0 > thr) || (255 < thr))
            {
                MessageBox.Show("Invalid Range.");
                return;
            }

            // Only values from 0 to 255 reach the camera.
            camera0.setAutoICRThreshold(thr);
        }

        private void waitBtn_Click(object sender, EventArgs e)
        {
            // The stored waitTime is copied into the dialog on every click, even if the dialog is
            // already open.
            waitDlg.setVal(waitTime);

            if (waitDlg.Visible == true)
            {
                waitDlg.BringToFront();
            }
            else
            {
                waitDlg.Show();
            }
        }

        public void setWaitTime(int s)
        {
            // Only stores the value; waitDlg receives it on the next waitBtn_Click.
            waitTime = s;
        }

        private void StabilizerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler reads Checked, sends the opposite state to the camera, and then flips
            // Checked itself, so a checked item sends stabilizerOn(false) and ends unchecked.
            if (((ToolStripMenuItem)sender).Checked == true)
            {
                camera0.stabilizerOn(false);
            }
            else
            {
                camera0.stabilizerOn(true);

            }
            ((ToolStripMenuItem)sender).Checked = !((ToolStripMenuItem)sender).Checked;
        }




        public void setHighResoBtn(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setHighResoBtn);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // Any non-zero s checks HighReso. Setting Checked from code does not raise
                // HighReso_Click, so nothing is resent.
                if (0 == s)
                {
                    HighReso.Checked = false;
                }
                else
                {
                    HighReso.Checked = true;
                }
            }
        }


        public void HighReso_Click(object sender, EventArgs e)
        {
            // Checked is already the toggled state when Click runs, and that state goes to
            // camera0.HighReso.
            if (((CheckBox)sender).Checked == true)
            {
                camera0.HighReso(true);
            }
            else
            {
                camera0.HighReso(false);
            }
        }

        public void setWideDBtn(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setWideDBtn);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // Any non-zero s checks WideD; as with the other setters, this does not raise
                // WideD_Click.
                if (0 == s)
                {
                    WideD.Checked = false;
                }
                else
                {
                    WideD.Checked = true;
                }
            }
        }


        private void WideD_Click(object sender, EventArgs e)
        {
            camera0.WideD(true);
        }

        /// <summary>
        /// タイトルを編集するダイアログを開く。
        /// </summary>
        /// <param name="sender">イベント発生元（コントロール）。</param>
        /// <param name="e">データ。</param>
        private void titleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reuse pattern as the other modeless dialogs: bring an open dialog forward,
            // otherwise show it.
            if (titleEditDlg.Visible == true)
            {
                titleEditDlg.BringToFront();
            }
            else
            {
                titleEditDlg.Show();
            }
        }

        private void AutoICRReplyCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Unlike Click, CheckedChanged also fires when Checked is set from code, so setting
            // this box programmatically also sends setAutoICRAlarmReplay.
            if (((CheckBox)sender).Checked == true)
            {
                camera0.setAutoICRAlarmReplay(true);
            }
            else
            {
                camera0.setAutoICRAlarmReplay(false);
            }
        }

        private void WD_Auto_CheckedChanged(object sender, EventArgs e)
        {
            // Also bound to CheckedChanged, so changes made from code send setWD_Auto as well as
            // user clicks.
            if (((CheckBox)sender).Checked == true)
            {
                camera0.setWD_Auto(true);
            }
            else
            {
                camera0.setWD_Auto(false);
            }

        }

        private void WD_Ratio_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void G_LimitSetBtn_Click(object sender, EventArgs e)
        {
            // A "0" is prepended before conversion, e.g. text "A" becomes "0A" and empty text
            // becomes "0".
            string G_Limit = "0" + G_Limittext.Text;
            byte G_Limit_value = strToByte(G_Limit);
            camera0.G_Limit(G_Limit_value);
        }

        private void VISCAtempBtn_Click(object sender, EventArgs e)
        {
            camera0.getVISCAtemp();
        }

        public void setVISCAtemptext(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Marshals to the UI thread like the other setters, then shows s in decimal.
                updateVal deleg = new updateVal(setVISCAtemptext);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                VISCAtemptext.Text = s.ToString();
            }

        }

        public void setNTSCFormat(bool s)
        {
            // NTSCFormat is also written by setCameraCap and setFormatText; whichever of the three
            // runs last decides its value.
            NTSCFormat = s;
        }

        public void setColorEnhancementThresholdLevel(int s)
        {
            // Each color-enhancement value is stored on camera0 first and then shown in
            // ColorEnhanceDlg2. setColorEnhancementColorON only stores its value.
            camera0.ColorEnhancementThresholdLevel = s;
            ColorEnhanceDlg2.setThreshold(s);
        }
        public void setColorEnhancementColor1(int s)
        {
            camera0.ColorEnhancementColor1 = s;
            ColorEnhanceDlg2.setColor1(s);
        }
        public void setColorEnhancementColor2(int s)
        {
            camera0.ColorEnhancementColor2 = s;
            ColorEnhanceDlg2.setColor2(s);
        }
        public void setColorEnhancementColorON(int s)
        {
            camera0.ColorEnhancementColorON = s;
        }

        /// <summary>
        /// レジスタ確認ダイアログ テキストボックスにセットする
        /// </summary>
        /// <param name="s">0x7A取得値</param>
        public void setRegDlgRegText(int s)
        {
            RegisterDataDlg.setRegVal(s);
        }

        /// <summary>
        /// レジスタ確認ダイアログ コンボボックスにセットする
        /// </summary>
        /// <param name="s">0x73取得値</param>
        public void setRegDlgComboBox72(int s)
        {
            // s is treated as 1-based: s = 1 selects the first item. s = 0 gives −1, which clears
            // the selection, and an index past the item count throws ArgumentOutOfRangeException.
            RegisterDataDlg.comboBoxReg72.SelectedIndex = s - 1; //73はレジスタ確認画面を開かないのでそちらにだけ設定
            RegisterDataDlg.SetEventHandlerComboBox72();
        }

        public void setChromaSuppress(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                // Marshals to the UI thread, because the radio buttons and the event subscriptions
                // below must be changed there.
                updateVal deleg = new updateVal(setChromaSuppress);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
				// Exactly one of the four buttons ends checked. A value outside 0 to 3 falls back
				// to button 0, e.g. s = 7 checks radioButtonChromaSupp0.
				switch (s) {
				case 0:
					radioButtonChromaSupp0.Checked = true;
					radioButtonChromaSupp1.Checked = false;
					radioButtonChromaSupp2.Checked = false;
					radioButtonChromaSupp3.Checked = false;
					break;
				case 1:
					radioButtonChromaSupp0.Checked = false;
					radioButtonChromaSupp1.Checked = true;
					radioButtonChromaSupp2.Checked = false;
					radioButtonChromaSupp3.Checked = false;
					break;
				case 2:
					radioButtonChromaSupp0.Checked = false;
					radioButtonChromaSupp1.Checked = false;
					radioButtonChromaSupp2.Checked = true;
					radioButtonChromaSupp3.Checked = false;
					break;
				case 3:
					radioButtonChromaSupp0.Checked = false;
					radioButtonChromaSupp1.Checked = false;
					radioButtonChromaSupp2.Checked = false;
					radioButtonChromaSupp3.Checked = true;
					break;
				default:
					radioButtonChromaSupp0.Checked = true;
					radioButtonChromaSupp1.Checked = false;
					radioButtonChromaSupp2.Checked = false;
					radioButtonChromaSupp3.Checked = false;
					break;
				};

                // The CheckedChanged handlers are attached only after the first value has been
                // shown, so that first assignment does not fire them. The flag keeps them from
                // being attached again, since a second += would run each handler twice per change.
                // On later calls the assignments above do raise those handlers.
                if (handler_radioButtonChromaSupp_CheckedChanged == false)
                {
                    this.radioButtonChromaSupp0.CheckedChanged += new System.EventHandler(this.radioButtonChromaSupp0_CheckedChanged);
                    this.radioButtonChromaSupp1.CheckedChanged += new System.EventHandler(this.radioButtonChromaSupp1_CheckedChanged);
                    this.radioButtonChromaSupp2.CheckedChanged += new System.EventHandler(this.radioButtonChromaSupp2_CheckedChanged);
                    this.radioButtonChromaSupp3.CheckedChanged += new System.EventHandler(this.radioButtonChromaSupp3_CheckedChanged);
                    handler_radioButtonChromaSupp_CheckedChanged = true;
                }
            }
        }

        /// <summary>
        /// Ex TimeをWDパラメータに反映させる。
        /// </summary>
        /// <param name="s">データ。</param>
        public void setWDparaExspeedText(int s)
        {
            // デリゲートを使用して別スレッドから呼び出す
            if (this.InvokeRequired)
            {
                updateVal deleg = new updateVal(setWDparaExspeedText);
                Object[] obj = { s };
                base.Invoke(deleg, obj);
            }
            else
            {
                // Shown in decimal, e.g. 30 shows "30".
                WDparaextimetext.Text = s.ToString();
            }
        }
    }
}
