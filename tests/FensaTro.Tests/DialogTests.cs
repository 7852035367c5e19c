/*
 * Drives the dialogs and the less common groups of the main window (aperture, presets, V-phase,
 * wide-D, privacy zones, alarm, colour enhance, backup and restore, version) and checks the
 * packets the camera receives and what the window shows afterwards. Some tests start the App with
 * a model number, which decides which groups and dialogs the window offers. Dialog controls are
 * reached by field name through reflection and worked on the UI thread through app.Ui. Modal
 * dialogs are opened with app.Later so the test thread is not blocked, then found by polling the
 * open forms.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>The aperture group, presets, V-phase and wide-D, and the privacy, alarm, colour
/// enhance, backup and version dialogs.</summary>
public class DialogTests
{
    /// <summary>
    /// Sets each aperture group control once, then reads back from the camera to check that the
    /// settings stayed.
    /// </summary>
    [Fact]
    public void ApertureGroupControlsSendTheirCommandsAndRefreshKeepsThem()
    {
        using (var app = new App(model: 92).Started())
        {
            // Model 92 shows gamma and chroma suppress; the chroma radios act after its first reading.
            App.Until(() => (bool)app.Get("handler_radioButtonChromaSupp_CheckedChanged"));
            Assert.True(app.Ui(() => app.Ctl<Control>("trackBar_Gamma").Visible && app.Ctl<Control>("groupBoxChromaSuppress").Visible));
            // 12 is sent as 00 00 00 0C.
            Sends(app, () => app.Drag("apertureBar", 12), "810104420000000CFF");
            Sends(app, () => app.Click("apertureUpBtn"), "8101040202FF");
            Sends(app, () => app.Click("resetApertureBtn"), "8101040200FF");
            Sends(app, () => app.Click("apertureDownBtn"), "8101040203FF");
            Sends(app, () => app.Click("HighReso"), "8101045202FF");
            // Setting SelectedIndex from code is enough here; the combo sends the index as the
            // mode byte, 3 as 03.
            Sends(app, () => app.Ui(() => app.Ctl<ComboBox>("comboBoxNRMode").SelectedIndex = 3), "8101045303FF");
            var gamma = app.Ctl<TrackBar>("trackBar_Gamma");
            // A TrackBar raises Scroll only for user moves, not when Value is set from code, so
            // the handler is called directly after the value changes.
            Sends(app, () => { app.Ui(() => gamma.Value = 2); app.Call("trackBar_Gamma_Scroll", gamma, EventArgs.Empty); }, "8101045B02FF");
            Sends(app, () => app.Click("checkBox_HighSense"), "8101045E02FF");
            Sends(app, () => app.Click("radioButtonChromaSupp2"), "8101045F02FF");
            Sends(app, () => app.Click("keyLocked"), "8101041702FF");
            // 12, up to 13, reset to the camera's default 5, down to 4.
            app.Refreshed("apertureText", "4");
            // All replies of the reading are handled before the other controls are checked.
            App.Until(() => app.Queued() == 0);
            Assert.True(app.Ui(() => app.Ctl<CheckBox>("HighReso").Checked && app.Ctl<ComboBox>("comboBoxNRMode").SelectedIndex == 3
                && gamma.Value == 2 && app.Ctl<CheckBox>("checkBox_HighSense").Checked && app.Ctl<CheckBox>("keyLocked").Checked));
            // keyLocked is a toggle: the second click sends 00 to unlock.
            Sends(app, () => app.Click("keyLocked"), "8101041700FF");
        }
    }

    [Fact]
    public void PresetRecallBringsBackTheStoredZoom()
    {
        using (var app = new App().Started())
        {
            // Zoom 0x1000 is stored in preset 1, then the zoom moves to 0x3000 before recall.
            Sends(app, () => app.Drag("zoomSlider", 0x1000), "8101044701000000FF");
            Sends(app, () => app.Click("memSet1"), "8101043F0101FF");
            Sends(app, () => app.Drag("zoomSlider", 0x3000), "8101044703000000FF");
            // Recall uses sub-command 02 and set uses 01, both with the channel byte last.
            Sends(app, () => app.Click("memRecall1"), "8101043F0201FF");
            // The reading shows the stored 1000, not the 3000 set after it.
            app.Refreshed("zoomValText", "1000");
            // Every button with its channel; custom is channel 127.
            var channels = new[] { "0", "1", "2", "3", "4", "5", "Custom" };
            // Each preset has set, recall and reset buttons named by the channel text.
            for (int i = 0; i < channels.Length; i++)
            {
                // Buttons 0 to 5 carry their number as the channel byte; Custom carries 7F.
                string ch = i < 6 ? "0" + i : "7F";
                // Reset uses sub-command 00.
                Sends(app, () => app.Click("memSet" + channels[i]), "8101043F01" + ch + "FF");
                Sends(app, () => app.Click("memRecall" + channels[i]), "8101043F02" + ch + "FF");
                Sends(app, () => app.Click("memReset" + channels[i]), "8101043F00" + ch + "FF");
            }
        }
    }

    [Fact]
    public void VPhaseAndPhaseReversalSendAndShowTheCameraValues()
    {
        // Model 80 shows the phase reversal group checked below.
        using (var app = new App(model: 80).Started())
        {
            // The group is shown only for some models; this test needs it.
            Assert.True(app.Ui(() => app.Ctl<Control>("phaseReversalGroup").Visible));
            // 300 is 0x12C, sent as 00 01 02 0C.
            Sends(app, () => app.Drag("VPhaseBar", 300), "81017E015C0001020CFF");
            // button1 sends 04, which resets the phase to 0.
            Sends(app, () => app.Click("button1"), "81017E015B04FF");
            // Each hold sends up (02) on press and stop (00) on release, moving the phase one
            // step.
            Sends(app, () => app.Hold("VPhaseUpBtn"), "81017E015B02FF", "81017E015B00FF");
            Sends(app, () => app.Hold("VPhaseUpBtn"), "81017E015B02FF", "81017E015B00FF");
            Sends(app, () => app.Hold("VPhaseDownBtn"), "81017E015B03FF", "81017E015B00FF");
            Sends(app, () => app.Click("phaseRevBtn"), "81017E015D02FF");
            // 300, reset to 0, up, up, down.
            app.Refreshed("VPhaseText", "1");
            // The reversal button sends 02 and the reading keeps it checked.
            Assert.True(app.Ui(() => app.Ctl<CheckBox>("phaseRevBtn").Checked));

            // Writing the phase reversal asks for the password first.
            app.Click("phaseReverseWrite");
            // The text is hex; 3C goes out as 03 0C after the leading 01.
            app.Ui(() => app.Ctl<TextBox>("phaseReversalData").Text = "3C");
            // Three packets: 81017E010FFF goes first, before the write, and the write itself is
            // 81017E011101030CFF.
            Sends(app, () =>
            {
                // The set button opens a modal password dialog, so it is pressed later on the UI
                // thread and the test thread stays free to answer the dialog.
                app.Later(() => App.Press(app.Get("phaseReversalSet")));
                // Polls the open forms until the password dialog is visible.
                PasswordDlg psw = Shown<PasswordDlg>();
                // The dialog runs on the UI thread, so its text box is set through Invoke.
                psw.Invoke((Action)(() => Of<TextBox>(psw, "passwordText").Text = "service"));
                App.Click(psw, "okBtn");
            }, "81017E010FFF", "81017E011000000000000100080000FF", "81017E011101030CFF");
            // The box is cleared so the 3C after Get can only come from the camera's reply.
            app.Ui(() => app.Ctl<TextBox>("phaseReversalData").Text = "");
            // Get also sends 81017E010FFF first, then the inquiry.
            Sends(app, () => app.Click("phaseReversalGet"), "81017E010FFF", "81097E0111FF");
            App.Until(() => app.Text("phaseReversalData") == "3C");
        }
    }

    [Fact]
    public void WideDModesAndParametersGoToTheCameraAndRefreshShowsThem()
    {
        // Sets every wide-D mode and parameter, reads them back, and checks that another model
        // hides the group.
        using (var app = new App().Started())
        {
            // Model 80 has wide-D.
            Assert.True(app.Ui(() => app.Ctl<Control>("groupBox5").Visible));
            // The last mode clicked is WideD (02), which the reading checks below.
            foreach (var c in new[] { ("WD_Off", "03"), ("WD_Auto", "00"), ("WD_Ratio", "04"), ("WD_DverCompati", "06"), ("WideD", "02") })
            {
                // Each mode goes out as one byte in the same packet.
                Sends(app, () => app.Click(c.Item1), "8101043D" + c.Item2 + "FF");
            }
            // The combo indices 2, 1, 3 and 2 go into the packet in that order after a leading 00.
            app.Ui(() =>
            {
                app.Ctl<ComboBox>("comboBox1_WDSetParaDisp").SelectedIndex = 2;
                app.Ctl<ComboBox>("comboBox1_WSSetParaSens").SelectedIndex = 1;
                app.Ctl<ComboBox>("comboBox1_WDSetParaBlackInt").SelectedIndex = 3;
                app.Ctl<ComboBox>("comboBox1_WDSetParaWhiteInt").SelectedIndex = 2;
                app.Ctl<TextBox>("WDparaextimetext").Text = "90";
                app.Ctl<TextBox>("WDparanormtext").Text = "18";
                app.Ctl<TextBox>("WDparashorttext").Text = "5";
            });
            // Exposure 90 = 5A in two nibbles, long 18 = 12 and short 5 in two each.
            Sends(app, () => app.Click("WDparasetBtn"), "8101042D0002010302050A01020005FF");
            // Texts typed and not applied give way to the camera's values.
            app.Ui(() => app.Ctl<TextBox>("WDparaextimetext").Text = app.Ctl<TextBox>("WDparashorttext").Text = "1");
            // Waits for a reading that shows 18 in the long time text.
            app.Refreshed("WDparanormtext", "18");
            // The same reading puts back 90 and 5, replacing the 1 typed into both boxes.
            App.Until(() => app.Text("WDparaextimetext") == "90" && app.Text("WDparashorttext") == "5");
            Assert.True(app.Ui(() => app.Ctl<RadioButton>("WideD").Checked));
        }
        // A second App with model 0x1B checks that the group is hidden for that model.
        using (var app = new App(model: 0x1B).Started())
        {
            Assert.False(app.Ui(() => app.Ctl<Control>("groupBox5").Visible));
        }
    }

    [Fact]
    public void PrivacyZoneDialogShowsTheCameraMasksAndSendsEachSetting()
    {
        // Sets masks through direct commands first, so the dialog must show state it did not set
        // itself.
        using (var app = new App().Started())
        {
            // Another controller set masks A and G, mask A's size, the camera direction and the zoom.
            foreach (string hex in new[] { "8101047700000101FF", "8101047600010008000AFF", "810104790C0000020000FF", "8101044701020304FF" })
            {
                // Each direct command reaches the camera unchanged, one packet each.
                Sends(app, () => Direct(app, hex), hex);
            }
            // Opening the dialog sends three inquiries: mask display, camera direction and the
            // size of mask A (00).
            Sends(app, () => app.Click("spherialZoneMaskingMenuItem"), "81090477FF", "81090479FF", "8109047600FF");
            object pz = app.Get("privacyZoneDlg");
            // The list holds one entry per mask, A at index 0 and G at index 6.
            var shown = Of<CheckedListBox>(pz, "displayChecks");
            // Waits for both the size reply and the display reply before checking the rest.
            App.Until(() => app.Ui(() => Of<TextBox>(pz, "maskHeightText").Text == "0A" && shown.GetItemChecked(6)));
            // Pan C00 shows as -90deg and tilt 200 as 45deg, each with its raw hex.
            Assert.True(app.Ui(() => shown.GetItemChecked(0) && shown.CheckedItems.Count == 2 && Of<TextBox>(pz, "maskWidthText").Text == "08"
                && Of<TextBox>(pz, "globalPanText").Text == "-90deg / 0C00" && Of<TextBox>(pz, "globalTiltText").Text == "45deg / 0200"));

            // Masks A and B are now on, bits 0 and 1, so the set packet ends in 03.
            app.Ui(() => { shown.SetItemChecked(6, false); shown.SetItemChecked(1, true); });
            Sends(app, () => Press(app, pz, "setDisplayMaskBtn"), "8101047700000003FF");
            app.Ui(() =>
            {
                // Target index 1 is mask B; width 0x0C and height 0x06 each go out as two bytes.
                Of<ComboBox>(pz, "maskSizeTarget").SelectedIndex = 1;
                Of<TrackBar>(pz, "maskWidthBar").Value = 0x0C;
                Of<TrackBar>(pz, "maskHeightBar").Value = 0x06;
            });
            Sends(app, () => Press(app, pz, "maskSizeSet"), "810104760101000C0006FF");
            app.Ui(() =>
            {
                // Checking index 2 of the second colour list sets bit 2, sent as 04.
                Of<CheckedListBox>(pz, "color2List").SetItemChecked(2, true);
                Of<ComboBox>(pz, "primaryColors").SelectedIndex = 3;
                // The half option adds 1 in the high nibble of the primary colour, so colour 3
                // with half goes out as 13, followed by the secondary colour 05.
                Of<CheckBox>(pz, "primaryHalf").Checked = true;
                Of<ComboBox>(pz, "secondaryColors").SelectedIndex = 5;
            });
            Sends(app, () => Press(app, pz, "setColors"), "81010478000000041305FF");
            // Bars in tenths of a degree: 90 deg is 400, -45 deg is E00 of 1000.
            app.Ui(() => { Of<TrackBar>(pz, "globalPanBar").Value = 900; Of<TrackBar>(pz, "globalTiltBar").Value = -450; });
            // The packet has 04 00 00 for pan and 0E 00 00 for tilt.
            Sends(app, () => Press(app, pz, "cameraDirSet"), "810104790400000E0000FF");
            // Asks for the zoom; the reply fills the mask zoom text.
            Sends(app, () => Press(app, pz, "callCurrentZoom"), "81090447FF");
            // 1234 is the zoom set by the direct command at the start.
            App.Until(() => app.Ui(() => Of<TextBox>(pz, "maskZoomText").Text) == "1234");
            app.Ui(() =>
            {
                // The packet carries target 02, pan C00 (-90deg), tilt 200 (45deg), then the zoom
                // 1234 as four nibbles.
                Of<ComboBox>(pz, "maskDirTarget").SelectedIndex = 2;
                Of<TrackBar>(pz, "maskPanBar").Value = -900;
                Of<TrackBar>(pz, "maskTiltBar").Value = 450;
            });
            Sends(app, () => Press(app, pz, "setMaskDirBtn"), "8101047B020C000002000001020304FF");
            // Grid on, centre line and off are 01, 02 and 00 of the same command.
            Sends(app, () => Press(app, pz, "gridOn"), "8101047C01FF");
            Sends(app, () => Press(app, pz, "centerLine"), "8101047C02FF");
            Sends(app, () => Press(app, pz, "gridOff"), "8101047C00FF");
        }
    }

    [Fact]
    public void AlarmDialogShowsTheAlarmStateAndSendsEachSetting()
    {
        // Opens the alarm dialog and sets each alarm and motion detect option once.
        using (var app = new App().Started())
        {
            // The click opens the dialog, which makes its first reading.
            app.Click("alarmMenu");
            object al = app.Get("alarmDlg");
            // The first reading: alarm off, mode 0, low detect level, MD off.
            Assert.True(app.Ui(() => ((Form)al).Visible && !Of<CheckBox>(al, "alarmOnBtn").Checked && Of<ComboBox>(al, "alarmModeCombo").SelectedIndex == 0
                && Of<RadioButton>(al, "detectLow").Checked && !Of<RadioButton>(al, "detectHigh").Checked && !Of<CheckBox>(al, "MDOnOff").Checked));
            // The alarm on box sends 02.
            Sends(app, () => Press(app, al, "alarmOnBtn"), "8101046B02FF");
            // The mode combo sends its index as the mode byte.
            Sends(app, () => app.Ui(() => Of<ComboBox>(al, "alarmModeCombo").SelectedIndex = 5), "8101046C05FF");
            // Day and night levels are hex; 1A and 0C go out as 01 0A and 00 0C.
            app.Ui(() => { Of<TextBox>(al, "daySetText").Text = "1A"; Of<TextBox>(al, "nightSetText").Text = "0C"; });
            // The expected packet is 8101046D010A000CFF.
            Sends(app, () => Press(app, al, "setDNBtn"), "8101046D010A000CFF");
            // Query sends the inquiry; the replies fill the get boxes below.
            Sends(app, () => Press(app, al, "queryDNBtn"), "8109046DFF");
            // The get boxes show values without a leading zero, so 0C reads as C.
            App.Until(() => app.Ui(() => Of<TextBox>(al, "dayGetText").Text == "1A" && Of<TextBox>(al, "nightGetText").Text == "C"
                && Of<TextBox>(al, "AELevelGetText").Text == "C"));
            // The data screen button sends two packets, the second an inquiry; the main window's
            // menu item then shows the reply.
            Sends(app, () => Press(app, al, "dataScreenBtn"), "8101060602FF", "81097E7E02FF");
            // The main window's menu item follows the data screen state the dialog set.
            App.Until(() => app.Ui(() => app.Ctl<ToolStripMenuItem>("dataScreenMenuItem").Checked));
            // MD on sends 02.
            Sends(app, () => Press(app, al, "MDOnOff"), "8101041B02FF");
            // Block and frame display (3), frames 0 and 2 (5), threshold 3A, interval 51.
            app.Ui(() =>
            {
                // Display and frame are bits 0 and 1, so 3.
                Of<CheckBox>(al, "MDchkdisp").Checked = Of<CheckBox>(al, "MDchkfrm").Checked = true;
                // Frames 0 and 2 are bits 0 and 2, so 5.
                Of<CheckBox>(al, "MDfrmNo0").Checked = Of<CheckBox>(al, "MDfrmNo2").Checked = true;
                // Threshold 3A and interval 51 each go out as two nibbles: 03 0A and 05 01.
                Of<TextBox>(al, "MDtextthreshold").Text = "3A";
                Of<TextBox>(al, "MDtextinterval").Text = "51";
            });
            // The packet carries display 03, frames 05, threshold 03 0A and interval 05 01.
            Sends(app, () => Press(app, al, "MDfuncset"), "8101041C0305030A0501FF");
            // Window of frame 2 from grid cell (2, 1) to cell (5, 3); the end is one past the cell.
            app.Ui(() =>
            {
                // The point (75, 55) falls in cell (2, 1) and becomes the start.
                MouseDown(al, 75, 55);
                App.Press(App.Get(al, "MDsetstratpos"));
                // The point (135, 95) falls in cell (5, 3), stored as the end (6, 4).
                MouseDown(al, 135, 95);
                App.Press(App.Get(al, "MDsetendpos"));
                // The window is stored for frame 2, selected by this radio.
                App.Press(App.Get(al, "MDsetradioBtn2"));
            });
            // The end text shows one past the clicked cell in both directions.
            Assert.Equal("[ 6 , 4 ]", app.Ui(() => Of<TextBox>(al, "MDsettxtend0").Text));
            // The packet carries frame 02, start 02 01 and end 06 04.
            Sends(app, () => Press(app, al, "MDwinsetbtn"), "8101041D0202010604FF");
        }
    }

    [Fact]
    public void ColorEnhanceBackupRestoreAndVersionDialogsWork()
    {
        // Model 80 opens the first colour enhance dialog.
        using (var app = new App(model: 80).Started())
        {
            // The colour enhance click opens the dialog, whose fields are fetched by name.
            app.Click("ColorEnhance");
            object ce = app.Get("ColorEnhanceDlg");
            app.Ui(() =>
            {
                // The threshold gets 0x10 and the six colour fields get 1 to 6 in order.
                var v = new[] { "thresholdLevel", "highY", "highCr", "highCb", "lowY", "lowCr", "lowCb" };
                for (int i = 0; i < v.Length; i++)
                {
                    // The packet is 20, then the threshold 10, then the six values 00 to 06 one
                    // byte each.
                    Of<NumericUpDown>(ce, v[i]).Value = i == 0 ? 0x10 : i;
                }
            });
            // The expected packet is 810104201000010203040506FF.
            Sends(app, () => Press(app, ce, "setBtn"), "810104201000010203040506FF");

            // Backup reads every register into the file; closing the dialog gives the window back.
            string file = Path.Combine(app.Dir, "registers.txt");
            // Backup is modal, so it is opened through Later and found by polling.
            Form backup = Modal<BackupRestoreDialog>(app, "backupToolStripMenuItem");
            // The file goes in the App's own directory, so every run starts with its own file.
            backup.Invoke((Action)(() => Of<TextBox>(backup, "fileNameText").Text = file));
            // The press runs on the dialog's thread through App.Click.
            App.Click(backup, "backupBtn");
            // Each register is saved as a line of register=value, so register 72 holding 01 is
            // 72=01.
            Assert.Contains("72=01", File.ReadAllLines(file));
            App.Click(backup, "closeBtn");
            // The main window is disabled while the modal dialog is open and enabled again once it
            // closes.
            App.Until(() => app.Ui(() => app.Main.Enabled));
            // Register 72 changes; Restore, opened again, writes every saved value back.
            Sends(app, () => Direct(app, "81010424720003FF"), "81010424720003FF");
            // The count is taken here so only the restore packets are counted.
            int n = app.Received().Length;
            // The dialog opens again through the same menu item, and its Restore button writes the
            // file back.
            App.Click(Modal<BackupRestoreDialog>(app, "backupToolStripMenuItem"), "restoreBtn");
            // One write packet goes out for each of the 128 saved registers.
            Assert.Equal(128, app.Received().Skip(n).Count(p => p.StartsWith("81010424")));
            // The status label is read through Invoke on the dialog's thread.
            Assert.Equal("Done: 128 registers restored",
                backup.Invoke((Func<string>)(() => Of<Label>(backup, "statusLabel").Text)));
            App.Click(backup, "closeBtn");
            App.Until(() => app.Ui(() => app.Main.Enabled));
            // Reads register 72 back through the direct command box.
            Direct(app, "8109042472FF");
            // The reply ends in 00 01, the 01 saved by Backup, not the 03 written in between.
            App.Until(() => app.Text("responseView").EndsWith("90500001FF\r\n"));

            // The version dialog is modal too, so it is opened through Modal.
            Form version = Modal<VersionDialog>(app, "versionMenuItem");
            // The label shows the program name with the main assembly's version.
            Assert.Equal("FensaTro Version " + typeof(mainDialog).Assembly.GetName().Version,
                version.Invoke((Func<string>)(() => Of<Label>(version, "versionLabel").Text)));
            App.Click(version, "okBtn");
            // The dialog is hidden once OK is pressed.
            App.Until(() => !version.Visible);
        }
        // Model 92 uses the second colour enhance dialog instead of the first.
        using (var app = new App(model: 92).Started())
        {
            // This family opens the second dialog with the values read at start.
            object ce2 = app.Get("ColorEnhanceDlg2");
            // The dialog fills its threshold from the start-up reading, which is 0x20.
            App.Until(() => app.Ui(() => Of<NumericUpDown>(ce2, "thresholdLevel").Value) == 0x20);
            app.Click("ColorEnhance");
            // The menu click shows the second dialog, never the first.
            Assert.False(app.Ui(() => ((Form)app.Get("ColorEnhanceDlg")).Visible));
            app.Ui(() =>
            {
                Of<NumericUpDown>(ce2, "thresholdLevel").Value = 0x40;
                Of<NumericUpDown>(ce2, "color1").Value = 3;
                Of<NumericUpDown>(ce2, "color2").Value = 5;
            });
            // The packet carries 20, the threshold 40 and the two colours 03 and 05, one byte
            // each.
            Sends(app, () => Press(app, ce2, "setBtn"), "81017E0420400305FF");
            // The on box sends 02.
            Sends(app, () => Press(app, ce2, "colorEnhanceOnBtn"), "8101045002FF");
            // Reopened, it shows what was set.
            Press(app, ce2, "closeBtn");
            // Reopening shows the same values, so closing hides the dialog without resetting it.
            app.Click("ColorEnhance");
            // All four values set before closing are still there.
            Assert.True(app.Ui(() => ((Form)ce2).Visible && Of<NumericUpDown>(ce2, "thresholdLevel").Value == 0x40
                && Of<NumericUpDown>(ce2, "color1").Value == 3 && Of<NumericUpDown>(ce2, "color2").Value == 5
                && Of<CheckBox>(ce2, "colorEnhanceOnBtn").Checked));
        }
    }

    /// <summary>Runs act and checks that the camera then received exactly these packets.</summary>
    static void Sends(App app, Action act, params string[] hex)
    {
        // Counts packets before the action so only those sent after it are compared.
        int n = app.Received().Length;
        act();
        // Waits until at least as many new packets as expected have arrived.
        App.Until(() => app.Received().Length >= n + hex.Length);
        // Compares the new packets as a sequence; any extra or reordered packet fails.
        Assert.Equal(hex, app.Received().Skip(n));
    }

    /// <summary>
    /// Gets a control field of any form or dialog by name and casts it to the type the caller
    /// names.
    /// </summary>
    static T Of<T>(object owner, string name)
    {
        return (T)App.Get(owner, name);
    }

    static void Press(App app, object dialog, string button)
    {
        // The press runs on the UI thread, as controls require.
        app.Ui(() => App.Press(App.Get(dialog, button)));
    }

    /// <summary>Types hex into the Direct Command box and presses Enter.</summary>
    static void Direct(App app, string hex)
    {
        // The box is filled on the UI thread.
        app.Ui(() => app.Ctl<TextBox>("directCommandBox").Text = hex);
        // The KeyDown handler is called directly with Enter, as a key press would call it; the
        // handler sends the box's text as one packet.
        app.Call("directCommandBox_KeyDown", app.Get("directCommandBox"), new KeyEventArgs(Keys.Enter));
    }

    /// <summary>Clicks a menu item that opens a modal dialog and waits until it shows.</summary>
    static T Modal<T>(App app, string item) where T : Form
    {
        // Pressing the item directly would block the calling thread until the modal dialog closes,
        // so the press is run later and this thread polls.
        app.Later(() => App.Press(app.Get(item)));
        // Returns the first visible dialog of that type.
        return Shown<T>();
    }

    /// <summary>
    /// Polls the open forms until one of type T is visible and has a handle, and returns it.
    /// </summary>
    static T Shown<T>() where T : Form
    {
        T form = null;
        // The handle check keeps the caller from calling Invoke on a form before its window
        // exists.
        App.Until(() => (form = App.Forms().OfType<T>().FirstOrDefault(f => f.IsHandleCreated && f.Visible)) != null);
        return form;
    }

    /// <summary>
    /// Calls the form's protected OnMouseDown with a left click at (x, y), which raises its
    /// MouseDown event as a real click would.
    /// </summary>
    static void MouseDown(object form, int x, int y)
    {
        // OnMouseDown is protected, so it is reached through reflection on Control.
        typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(form, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
    }
}
