/*
 * Drives the main window's AE, white balance, lens and ICR controls through the App harness and
 * checks the exact hex packets the camera receives. Each test starts its own App, acts on named
 * controls, and compares only the packets that arrived after a count taken just before the action.
 * Refresh presses Refresh Once and waits until the reading is decoded, so later checks see the
 * values the camera reports, not the values typed into the window. The tests rely on the camera
 * behind the harness keeping state between commands within one App.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>The AE, WB, lens and ICR controls of the main window.</summary>
public class ControlTests
{
    /// <summary>Runs act and checks that the camera then received exactly hex, in order.</summary>
    static void Sends(App app, Action act, params string[] hex)
    {
        // The count is taken before the action, so packets sent earlier in the test are ignored.
        int n = app.Received().Length;
        act();
        // Polls until enough new packets have arrived; the comparison below then fails if any
        // extra packet also came in before it runs.
        App.Until(() => app.Received().Length >= n + hex.Length);
        Assert.Equal(hex, app.Received().Skip(n).ToArray());
    }

    /// <summary>
    /// Shorthand for Sends when the action is a single click on a named control of the main window.
    /// </summary>
    static void Clicks(App app, string control, params string[] hex)
    {
        Sends(app, () => app.Click(control), hex);
    }

    static bool Checked(App app, string control)
    {
        // Reads Checked through reflection, so one helper serves check boxes, radio buttons and
        // menu items, which do not share a base type with that property.
        return app.Ui(() => (bool)app.Get(control).GetType().GetProperty("Checked").GetValue(app.Get(control)));
    }

    /// <summary>Presses Refresh Once and waits until every reply of the reading is decoded.</summary>
    static void Refresh(App app)
    {
        int n = app.Received().Length;
        app.Click("refreshOnceBtn");
        // The wait ends only when 8109042DFF has been seen since the click and the harness queue
        // is empty, so every reply of the reading has been handled before the asserts run.
        App.Until(() => app.Received().Skip(n).Contains("8109042DFF") && app.Queued() == 0);
    }

    [Fact]
    public void AEModeMenuChecksTheModeTheCameraTookAndSpotAESetsTheSpot()
    {
        using (var app = new App().Started())
        {
            // Each menu item is paired with the mode byte the set packet carries; the last one,
            // full auto, leaves the camera in its usual mode.
            var modes = new[] { ("AEShutterPrioritMenuItem", "0A"), ("AEIrisPriorityMenuItem", "0B"),
                ("AEManualMenuItem", "03"), ("AEBrightMenuItem", "0D"), ("AEFullAutoMenuItem", "00") };
            foreach (var (item, m) in modes)
            {
                // The mode is set, then read back; the check moves to the mode the camera reports.
                Clicks(app, item, "81010439" + m + "FF", "81090439FF");
                // The check follows the camera's reply, so it may appear after the packets are
                // sent; the wait covers that gap.
                App.Until(() => Checked(app, item));
                // Exactly one item is checked at a time: the one just clicked.
                Assert.Equal(new[] { item }, modes.Select(x => x.Item1).Where(x => Checked(app, x)));
            }

            app.Click("AESpotMenu");
            // The dialog is fetched by field name from the main window after the menu click has
            // shown it.
            var spot = (SpotAEDialog)app.Get("spotAEDlg");
            Assert.True(app.Ui(() => spot.Visible));
            // A click at (100, 280) lands in grid cell (3, 12); Set sends that cell.
            app.Ui(() => typeof(SpotAEDialog).GetMethod("SpotAEDialog_MouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(spot, new object[] { spot, new MouseEventArgs(MouseButtons.Left, 1, 100, 280, 0) }));
            // The row 12 shows as C because the label prints the cell in hex.
            Assert.Equal("[ 3 , C ]", app.Ui(() => ((Label)App.Get(spot, "spotLabel")).Text));
            // The cell (3, 12) goes out as 00 03 00 0C, one byte per nibble.
            Sends(app, () => app.Ui(() => App.Press(App.Get(spot, "setBtn"))), "810104290003000CFF");
            // The same button toggles: the first press sends 02 (on), the second 03 (off).
            Sends(app, () => app.Ui(() => App.Press(App.Get(spot, "soptOnBtn"))), "8101045902FF");
            Sends(app, () => app.Ui(() => App.Press(App.Get(spot, "soptOnBtn"))), "8101045903FF");
        }
    }

    [Fact]
    public void AEGroupSetsExposureAndRefreshShowsWhatTheCameraHolds()
    {
        using (var app = new App().Started())
        {
            // Each bar sends its value while dragged and shows it in the camera's terms.
            var bars = new[] {
                ("irisBar", 12, "8101044B0000000CFF", "irisText", "F4.0"),
                ("gainBar", 7, "8101044C00000007FF", "gainText", "12dB"),
                ("shutterBar", 13, "8101044A0000000DFF", "shutterText", "1/500"),
                ("brightBar", 20, "8101044D00000104FF", "brightText", "F1.6/6dB"),
                ("expCompBar", 10, "8101044E0000000AFF", "expCompText", "3/4.5dB"),
                ("slowAEBar", 12, "8101045D0CFF", "slowAEText", "12") };
            // Each value goes out split into nibbles, one per byte: brightness 20 is 0x14, sent as
            // 00 00 01 04; slow AE is the only one sent as a single byte (12 as 0C).
            foreach (var (bar, v, hex, text, shown) in bars)
            {
                Sends(app, () => app.Drag(bar, v), hex);
                // The shown text is checked right after the drag, before any reading from the
                // camera.
                Assert.Equal(shown, app.Text(text));
            }

            // The up buttons move the camera one step on; the boxes switch their function on.
            app.Ui(() => app.Ctl<TextBox>("G_Limittext").Text = "A");
            // The limit box holds hex, so A goes out as 0A in the G limit packet.
            var buttons = new[] { ("irisOpenBtn", "8101040B02FF"), ("gainHighBtn", "8101040C02FF"),
                ("shutterFastBtn", "8101040A02FF"), ("brightUpBtn", "8101040D02FF"),
                ("expCompUpBtn", "8101040E02FF"), ("slowAEUPBtn", "8101045D0DFF"),
                ("G_LimitSetBtn", "8101042C0AFF"), ("autoSlowShtterBtn", "8101045A02FF"),
                ("expCompBtn", "8101043E02FF"), ("backLightBtn", "8101043302FF") };
            foreach (var (button, hex) in buttons)
            {
                Clicks(app, button, hex);
            }
            // The box is cleared before the reading so the A shown after Refresh must have come
            // from the camera.
            app.Ui(() => app.Ctl<TextBox>("G_Limittext").Text = "");
            Refresh(app);
            // Each value is one step above what the bars set: iris 12 to 13 shows F3.4, gain 7 to
            // 8 shows 14dB, shutter 13 to 14 shows 1/725, bright 20 to 21, exp comp 10 to 11, slow
            // AE 12 to 13.
            Assert.Equal(new[] { "F3.4", "14dB", "1/725", "F1.6/8dB", "4/6dB", "13", "A" },
                new[] { "irisText", "gainText", "shutterText", "brightText", "expCompText", "slowAEText", "G_Limittext" }
                    .Select(app.Text));
            // These three buttons were switched on with 02 above and the camera reports them still
            // on.
            Assert.All(new[] { "autoSlowShtterBtn", "expCompBtn", "backLightBtn" }, c => Assert.True(Checked(app, c), c));
            // An empty limit box sends limit 0.
            app.Ui(() => app.Ctl<TextBox>("G_Limittext").Text = "");
            // Empty input is taken as 0 rather than rejected.
            Clicks(app, "G_LimitSetBtn", "8101042C00FF");

            // The down buttons step back.
            foreach (var (button, hex) in new[] { ("irisCloseBtn", "8101040B03FF"), ("gainLowBtn", "8101040C03FF"),
                ("shutterSlowBtn", "8101040A03FF"), ("brightDownBtn", "8101040D03FF"),
                ("expCompDownBtn", "8101040E03FF"), ("slowAEDownBtn", "8101045D0CFF") })
            {
                Clicks(app, button, hex);
            }
            // The slow AE down button sends the new value itself (13 minus one, 0C), and the text
            // shows 12 without a further reading.
            Assert.Equal("12", app.Text("slowAEText"));
        }
    }

    [Fact]
    public void WBMenuAndGroupSetWhiteBalanceAndRefreshShowsIt()
    {
        using (var app = new App().Started())
        {
            // The array order is the mode number: the index m goes into the packet as 0m, so
            // sodium fix, at index 8, sends 08.
            string[] modes = { "WB_autoMenuItem", "BWIndoorMenuItem", "BWOutdoorMenuItem", "WB_OnePushMenuItem",
                "BWATWMenuItem", "BWManualWBMenuItem", "BWoutdoorAutoMenuItem", "BWSodiumAutoMenuItem",
                "BWSodiumFixMenuItem" };
            for (int m = 0; m < modes.Length; m++)
            {
                // This builds the packet from a single digit, which holds only while there are at
                // most ten modes.
                Clicks(app, modes[m], "810104350" + m + "FF");
            }

            // 200 is 0xC8, sent as 00 00 0C 08.
            Sends(app, () => app.Drag("RGainBar", 200), "8101044300000C08FF");
            // 50 is 0x32, sent as 00 00 03 02.
            Sends(app, () => app.Drag("BGainBar", 50), "8101044400000302FF");
            Assert.Equal("200", app.Text("RGainText"));
            Assert.Equal("50", app.Text("BGainText"));
            foreach (var (button, hex) in new[] { ("RGainUpBtn", "8101040302FF"), ("RGainDownBtn", "8101040303FF"),
                ("BGainUpBtn", "8101040402FF"), ("BGainDownBtn", "8101040403FF"),
                ("onePushTriggerBtn", "8101041005FF") })
            {
                Clicks(app, button, hex);
            }
            // Reset sends 00 for both the red and the blue gain, one packet each, red first.
            Clicks(app, "resetGainBtn", "8101040300FF", "8101040400FF");

            // The camera is now in sodium fix mode with both gains back at their default.
            Refresh(app);
            // Sodium fix was the last mode clicked, so it is the only item the reading checks.
            Assert.Equal(new[] { "BWSodiumFixMenuItem" }, modes.Where(m => Checked(app, m)));
            // After the reset both gains read back as 128, whatever the bars and step buttons set
            // before.
            Assert.Equal("128", app.Text("RGainText"));
            Assert.Equal("128", app.Text("BGainText"));
        }
    }

    [Fact]
    public void LensGroupMovesZoomAndFocusAndRefreshShowsWhereTheyAre()
    {
        using (var app = new App().Started())
        {
            // Optical zoom: bar, max tele/wide, then held buttons at their speeds (tele 4, wide 1).
            Sends(app, () => app.Drag("zoomSlider", 0x1000), "8101044701000000FF");
            // The text shows the position in hex, four digits.
            Assert.Equal("1000", app.Text("zoomValText"));
            // Max tele goes out as position 0x4000, max wide as 0.
            Clicks(app, "maxTeleBtn", "8101044704000000FF");
            Clicks(app, "maxWideBtn", "8101044700000000FF");
            // Speeds are set before the hold; the packet carries the direction in the high nibble
            // and the speed in the low one, so tele at 4 is 24 and wide at 1 is 31.
            app.Ui(() => app.Ctl<NumericUpDown>("wideSpeed").Value = 1);
            // A hold sends the move on press and the stop (00) on release.
            Sends(app, () => app.Hold("teleBtn"), "8101040724FF", "8101040700FF");
            Sends(app, () => app.Hold("wideBtn"), "8101040731FF", "8101040700FF");

            // Digital zoom on, separate from the optical zoom, then the same moves.
            Clicks(app, "dZoomBtn", "8101040602FF");
            // Combine mode 01 sets digital zoom apart from the optical zoom, so the digital bar
            // and buttons below move only the digital zoom.
            Clicks(app, "combineModeBtn", "8101043601FF");
            // 100 is 0x64, sent as 00 00 06 04 and shown as 0064.
            Sends(app, () => app.Drag("dzoomSlider", 100), "8101044600000604FF");
            Assert.Equal("0064", app.Text("dzoomValText"));
            // Digital max tele goes out as 0xEB.
            Clicks(app, "DmaxTeleBtn", "8101044600000E0BFF");
            Clicks(app, "DmaxWideBtn", "8101044600000000FF");
            app.Ui(() => app.Ctl<NumericUpDown>("DwideSpeed").Value = 1);
            // Digital zoom moves use command 06 instead of 07, with the same direction and speed
            // nibbles.
            Sends(app, () => app.Hold("DteleBtn"), "8101040624FF", "8101040600FF");
            Sends(app, () => app.Hold("DwideBtn"), "8101040631FF", "8101040600FF");

            // Focus: manual, infinity, bar, then near (speed 4) and far (speed 0).
            Clicks(app, "autoFocusOn", "8101043803FF");
            // Focus commands are only sent here; the camera was put in manual focus with 03 just
            // before.
            Clicks(app, "infiniteBtn", "8101041802FF");
            Sends(app, () => app.Drag("focusSlider", 0x8000), "8101044808000000FF");
            Assert.Equal("8000", app.Text("focusValText"));
            app.Ui(() => app.Ctl<NumericUpDown>("farSpeed").Value = 0);
            // Near uses direction nibble 3 and far 2, so near at speed 4 is 34 and far at speed 0
            // is 20.
            Sends(app, () => app.Hold("nearBtn"), "8101040834FF", "8101040800FF");
            Sends(app, () => app.Hold("farBtn"), "8101040820FF", "8101040800FF");
            // The slider value 0x80 goes out as 08 00 00 00.
            Sends(app, () => app.Drag("nearLimitSlider", 0x80), "8101042808000000FF");
            // Both boxes hold hex; the set packet carries each as two nibbles, 0A as 00 0A and 1F
            // as 01 0F.
            app.Ui(() => app.Ctl<TextBox>("activeText").Text = "0A");
            app.Ui(() => app.Ctl<TextBox>("intervalText").Text = "1F");
            // The AF mode radios send 00, 02 and 01, and the sensitivity buttons 02 and 03, in the
            // order clicked.
            foreach (var (control, hex) in new[] { ("AFNormal", "8101045700FF"), ("AFZoomTrigger", "8101045702FF"),
                ("AFInterval", "8101045701FF"), ("actIntSetBtn", "81010427000A010FFF"),
                ("normalSensBtn", "8101045802FF"), ("lowSensBtn", "8101045803FF"), ("onePushAFBtn", "8101041801FF") })
            {
                // One Push AF goes last, after the mode and sensitivity settings.
                Clicks(app, control, hex);
            }

            Refresh(app);
            // The values come from the camera's reply after the holds and moves, not from the last
            // bar settings, except the active and interval times, which were set and read back.
            Assert.Equal(new[] { "0300", "0018", "8400", "0A", "1F" },
                new[] { "zoomValText", "dzoomValText", "focusValText", "activeText", "intervalText" }.Select(app.Text));
            // Of the eight controls, only these three are checked after the reading.
            Assert.Equal(new[] { "dZoomBtn", "AFInterval", "lowSensBtn" },
                new[] { "dZoomBtn", "combineModeBtn", "autoFocusOn", "AFNormal", "AFZoomTrigger", "AFInterval",
                    "normalSensBtn", "lowSensBtn" }.Where(c => Checked(app, c)));
        }
    }

    [Fact]
    public void ICRGroupSwitchesInfraredModesAndRefreshShowsThem()
    {
        // Runs every ICR control once and then checks that the reading shows what the camera
        // holds.
        using (var app = new App().Started())
        {
            // The threshold box is hex; 1C goes out as 00 00 01 0C.
            app.Ui(() => app.Ctl<TextBox>("ICRThreshText").Text = "1C");
            // The IR correction box is clicked twice, so it sends 01 and then 00.
            foreach (var (control, hex) in new[] { ("ICRModeBtn", "8101040102FF"), ("autoICRModeBtn", "8101045102FF"),
                ("ICRThreshBtn", "810104210000010CFF"), ("AutoICRReplyCheck", "8101043102FF"),
                ("checkBox_IRCorrection", "8101041101FF"), ("checkBox_IRCorrection", "8101041100FF") })
            {
                // Each control expects exactly one packet.
                Clicks(app, control, hex);
            }

            // A threshold typed and not sent gives way to the camera's on Refresh.
            app.Ui(() => app.Ctl<TextBox>("ICRThreshText").Text = "05");
            // The reading replaces the typed 05, which was never sent.
            Refresh(app);
            Assert.Equal("1C", app.Text("ICRThreshText"));
            // Both ICR buttons were switched on with 02 and stay checked after the reading.
            Assert.All(new[] { "ICRModeBtn", "autoICRModeBtn" }, c => Assert.True(Checked(app, c), c));
        }
    }
}
