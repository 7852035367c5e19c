/*
 * Drives the main window's menus and the dialogs they open on a running program, and checks the
 * exact packet each item sends and the check marks it leaves. Each test starts an App and clicks
 * items or presses dialog buttons on the UI thread. It then waits for the expected packet with
 * Sent, or uses Until to wait for a reply to reach a box. Clicks that open a modal message box go
 * through Later, so the test stays free to answer the box with Answer. The four helpers wrap
 * control access in Ui, so no test touches a control from its own thread.
 */
using System.Linq;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>The Camera, Select, Function, Sync, Display and Register menus.</summary>
public class MenuTests
{
    /// <summary>
    /// Reads a menu item's check mark on the UI thread; the tests use it after clicks to see which
    /// item of a group the program marked.
    /// </summary>
    static bool Checked(App app, string item) => app.Ui(() => app.Ctl<ToolStripMenuItem>(item).Checked);
    static void Press(App app, Form dlg, string control) => app.Ui(() => App.Press(App.Get(dlg, control)));
    static void SetText(App app, Form dlg, string box, string text) => app.Ui(() => ((Control)App.Get(dlg, box)).Text = text);
    static string GetText(App app, Form dlg, string box) => app.Ui(() => ((Control)App.Get(dlg, box)).Text);

    [Fact]
    public void CameraMenuSendsItsCommandsAndSelectSwitchesToCamera2()
    {
        // Model 93 is one that shows the Reset item.
        using (var app = new App(model: 93).Started())
        {
            // The camera ID set here feeds the ID write item: 300 is 0x12C, and its digits 1, 2
            // and C appear one per byte as 01 02 0C in that item's expected packet.
            app.Ui(() => app.Ctl<TextBox>("camIDText").Text = "300");
            var items = new[]
            {
                ("powerOnOffMenuItem", "8101040003FF"), ("powerOnOffMenuItem", "8101040002FF"),
                ("resetMenuItem", "8101041903FF"), ("iFClearMenuItem", "81010001FF"),
                ("iDWriteMenuItem", "810104220001020CFF"), ("muteMenuItem", "8101047502FF"),
                ("lensInitializeMenuItem", "8101041901FF"), ("compScanMenuItem", "8101041902FF"),
                ("adressSetMenuItem", "883001FF"),
            };
            // Items are clicked in the listed order, and each must send its packet before the next
            // click, so the power item pressed twice must yield its two packets in turn.
            foreach (var (item, hex) in items)
            {
                app.Click(item);
                app.Sent(hex);
            }
            // Power was pressed twice and mute once, so power ends unchecked and mute checked.
            Assert.False(Checked(app, "powerOnOffMenuItem"));
            Assert.True(Checked(app, "muteMenuItem"));
            // The address set item is the last one clicked; the test waits for its reply to end
            // the response view before it switches cameras.
            App.Until(() => app.Text("responseView").EndsWith("883002FF\r\n"));

            // After the switch, the version inquiry and later commands carry 82 as their first
            // byte in place of 81, and mute, left checked above, now sends a different last value.
            app.Later(() => app.Click("camera2MenuItem"));
            Assert.Contains("Switching to Camera2", App.Answer("MessageBoxForm", DialogResult.OK));
            App.Until(() => app.Text("ViscaNoText") == "2");
            app.WaitReceived("82090002FF");
            app.Click("muteMenuItem");
            app.Sent("8201047503FF");

            // Exit also goes through Later because it ends the program; Ended then confirms that
            // it did.
            app.Later(() => app.Click("exitMenuItem"));
            Assert.True(app.Ended());
        }
    }

    [Fact]
    public void FunctionAndSyncMenusSendTheirModesAndCheckThem()
    {
        using (var app = new App().Started())
        {
            // The first reading selected the stabilizer combo without sending it back.
            Assert.DoesNotContain(app.Received(), p => p.StartsWith("81010434"));
            // Picture flip is pressed three times to toggle back and forth before LR reverse,
            // whose click sends two packets.
            var items = new[]
            {
                ("pictureFlipMenuItem", "8101046602FF"), ("pictureFlipMenuItem", "8101046603FF"),
                ("pictureFlipMenuItem", "8101046602FF"),
                ("lRReverseMenuItem", "8101046603FF"),      // LR reverse on turns the flip off
                ("freezeMenuItem", "8101046202FF"),
                ("effectNegartMenuItem", "8101046302FF"), ("effectBlackWhiteMenuItem", "8101046304FF"),
                ("effctOffMenuItem", "8101046300FF"),
                ("StabilizerOnOffMenuItem", "8101043402FF"), ("StabilizerOnOffMenuItem", "8101043403FF"),
                ("StabilizerHoldMenuItem", "8101043400FF"),
                ("syncLineLockMenuItem", "81017E046001FF"), ("syncInternalMenuItem", "81017E046000FF"),
            };
            foreach (var (item, hex) in items)
            {
                app.Click(item);
                app.Sent(hex);
                if (item == "lRReverseMenuItem")
                {
                    // Reverse().ElementAt(1) is the packet received just before the last, so it is
                    // the first of the two packets the LR reverse click sent.
                    Assert.Equal("8101046102FF", app.Received().Reverse().ElementAt(1));
                    Assert.False(Checked(app, "pictureFlipMenuItem"));
                    Assert.True(Checked(app, "lRReverseMenuItem"));
                }
            }
            // Freeze turned LR reverse off; each group checks only its last choice.
            Assert.Equal("freezeMenuItem effctOffMenuItem StabilizerHoldMenuItem syncInternalMenuItem",
                string.Join(" ", new[] { "lRReverseMenuItem", "freezeMenuItem", "effctOffMenuItem", "effectNegartMenuItem",
                    "effectBlackWhiteMenuItem", "StabilizerOnOffMenuItem", "StabilizerHoldMenuItem", "syncLineLockMenuItem",
                    "syncInternalMenuItem" }.Where(i => Checked(app, i))));

            // Setting the stabilizer combo's index from code sends a packet too: indexes 1, 2 and
            // 0 give the same packets that the on, hold and off menu choices sent.
            foreach (var (index, hex) in new[] { (1, "8101043402FF"), (2, "8101043400FF"), (0, "8101043403FF") })
            {
                app.Ui(() => app.Ctl<ComboBox>("comboBoxStabilizer").SelectedIndex = index);
                app.Sent(hex);
            }
        }
    }

    [Fact]
    public void DisplayMenuSwitchesTheDataScreenAndSetsTheTitle()
    {
        using (var app = new App().Started())
        {
            app.Click("dataScreenMenuItem");
            app.Sent("8101060602FF");
            Assert.True(Checked(app, "dataScreenMenuItem"));

            app.Click("titleToolStripMenuItem");
            // Clicking the title item shows the dialog kept in the main window's titleEditDlg
            // field, and the test reaches its controls through it.
            var dlg = (Form)app.Get("titleEditDlg");
            Assert.True(app.Ui(() => dlg.Visible));
            SetText(app, dlg, "titleText", "CAM-1 ENTRANCE");
            Press(app, dlg, "setBtn");
            // The title goes out in two packets: Sent checks the last one, and the packet before
            // it is checked by its position in the received list.
            app.Sent("8101047321414E4345202020202020FF");
            Assert.Equal("810104732043414D2D3120454E5452FF", app.Received().Reverse().ElementAt(1));
            // The display and clear buttons each send one packet of their own after the title is
            // set.
            Press(app, dlg, "titleDisplayBtn");
            app.Sent("8101047402FF");
            Press(app, dlg, "clearBtn");
            app.Sent("8101047400FF");
        }
    }

    [Fact]
    public void RegisterMenuReadsAndWritesRegistersAndTheMemory()
    {
        using (var app = new App().Started())
        {
            app.Click("factorySettingItem");
            var reg = (Form)app.Get("RegisterDataDlg");
            Assert.True(app.Ui(() => reg.Visible));
            SetText(app, reg, "regNoText", "72");
            Press(app, reg, "regReadBtn");
            app.Sent("8109042472FF");
            // Until polls because the reply arrives after the read button returns; register 72
            // reads 01 from the camera here.
            App.Until(() => GetText(app, reg, "regValText") == "01");

            // Writing needs the password: without it a box says so and nothing is sent.
            SetText(app, reg, "regValText", "03");
            app.Later(() => App.Press(App.Get(reg, "regWriteBtn")));
            Assert.Contains("Wrong password!", App.Answer("MessageBoxForm", DialogResult.OK));
            // The last received packet is still the read, which shows the refused write sent
            // nothing.
            Assert.Equal("8109042472FF", app.Received().Last());
            SetText(app, reg, "passwordText", "service");
            Press(app, reg, "regWriteBtn");
            app.Sent("81010424720003FF");
            // Single proves the write went out exactly once, and not also on the refused press.
            Assert.Single(app.Received(), "81010424720003FF");
            // Clearing the box first makes the 03 that follows come from the camera's reply rather
            // than from text left in the box.
            SetText(app, reg, "regValText", "");
            Press(app, reg, "regReadBtn");
            App.Until(() => GetText(app, reg, "regValText") == "03");

            app.Click("byteMemoryToolStripMenuItem");
            var mem = (Form)app.Get("mem16Dlg");
            Assert.True(app.Ui(() => mem.Visible));
            // Address index 3 becomes byte 03 in both packets, and the data 12AB goes out one hex
            // digit per byte as 01 02 0A 0B.
            app.Ui(() => ((ComboBox)App.Get(mem, "comboBox_MemAddress")).SelectedIndex = 3);
            SetText(app, mem, "textBox_MemData", "12AB");
            Press(app, mem, "button_MemWrite");
            app.Sent("810104250301020A0BFF");
            // The data box is cleared for the same reason, so 12AB can only come back from the
            // read.
            SetText(app, mem, "textBox_MemData", "");
            Press(app, mem, "button_MemRead");
            app.Sent("8109042503FF");
            App.Until(() => GetText(app, mem, "textBox_MemData") == "12AB");
        }
    }
}
