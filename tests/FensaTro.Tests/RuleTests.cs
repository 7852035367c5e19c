/*
 * Checks the rules the program rests on. QueryQueue is tested on its own, and reply handling is
 * tested by calling Camera's private handle method through reflection on a running program's
 * camera0. The model switch, range checks and password dialog are tested through the window.
 * Replies fed to handle are matched to the oldest queued inquiry, so the tests queue inquiries
 * first and then read the outcome from the boxes and from Queued. Refused and Enter are shared
 * helpers: Refused expects a message box after a button press, and Enter fills the password dialog
 * on its own thread and presses OK.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>The rules the program rests on: the inquiry queue, reply decoding, the camera and model
/// switches, the range checks and the password gate.</summary>
public class RuleTests
{
    [Fact]
    public void QueryQueueKeepsOrderAndDropsWhenFull()
    {
        // A new queue is empty, and top then reports Q_NONE.
        var q = new QueryQueue();
        Assert.Equal(Camera.QueryMode.Q_NONE, q.top());
        Assert.Equal(0, q.add(Camera.QueryMode.Q_VERSION));
        Assert.Equal(0, q.add(Camera.QueryMode.Q_LENS));
        // consume removes the oldest entry, so Q_LENS, added second, is now on top.
        q.consume();
        Assert.Equal(Camera.QueryMode.Q_LENS, q.top());
        // One item is left after consume, and the loop adds 33 more for 34 in all; the 35th add
        // returns -1 and is not stored.
        for (int i = 1; i < 34; i++)
        {
            Assert.Equal(0, q.add(Camera.QueryMode.Q_MISC));
        }
        Assert.Equal(-1, q.add(Camera.QueryMode.Q_ALARM));
        Assert.Equal(34, q.numItems);
        // A refused add leaves the order unchanged, with the oldest item still on top.
        Assert.Equal(Camera.QueryMode.Q_LENS, q.top());
    }

    [Fact]
    public void RepliesAreDecodedByTheOldestInquiryAndErrorsConsumeIt()
    {
        using (var app = new App().Started())
        {
            var camera = app.Get("camera0");
            var queue = (QueryQueue)App.Get(camera, "queue");
            // handle is private and is reached through reflection; each call feeds one reply as if
            // it had come from the port.
            MethodInfo handle = typeof(Camera).GetMethod("handle", BindingFlags.Instance | BindingFlags.NonPublic);
            // A camera without wide-D answers its inquiry with "not executable": the inquiry is
            // consumed and not asked again.
            queue.add(Camera.QueryMode.Q_WD_MODE);
            queue.add(Camera.QueryMode.Q_VISCA_TEMP);
            // This error reply is matched to Q_WD_MODE, the oldest, and consumes it, so the next
            // reply meets Q_VISCA_TEMP.
            handle.Invoke(camera, new object[] { new byte[] { 0x90, 0x60, 0x41, 0xFF } });
            Assert.False(app.Main.WD_flag);
            handle.Invoke(camera, new object[] { new byte[] { 0x90, 0x50, 0, 0, 3, 9, 0xFF } });
            Assert.Equal("57", app.Text("VISCAtemptext"));
            // Both inquiries are consumed, so none is left waiting.
            Assert.Equal(0, app.Queued());
            // Packets received from here on are the ones the refresh causes.
            int before = app.Received().Length;
            app.Refreshed("VISCAtemptext", "57");
            // The refresh must end by sending the temperature inquiry with the queue empty, and
            // the WD mode inquiry must not appear among the new packets.
            App.Until(() => app.Received().Last() == "8109042DFF" && app.Queued() == 0);
            Assert.DoesNotContain("8109043DFF", app.Received().Skip(before));
            // Acknowledges and completions leave the queue alone; a full queue sends nothing.
            queue.add(Camera.QueryMode.Q_VISCA_TEMP);
            // Neither the acknowledge nor the completion consumes Q_VISCA_TEMP, so it remains the
            // one queued inquiry.
            handle.Invoke(camera, new object[] { new byte[] { 0x90, 0x41, 0xFF } });
            handle.Invoke(camera, new object[] { new byte[] { 0x90, 0x51, 0xFF } });
            Assert.Equal(1, app.Queued());
            // Adding Q_NONE until add returns -1 fills the queue to its limit without sending
            // anything.
            while (queue.add(Camera.QueryMode.Q_NONE) == 0)
            {
            }
            before = app.Received().Length;
            // With the queue full the temperature button sends nothing, while the direct command
            // still goes out; the check below finds only that packet among the new ones.
            app.Click("VISCAtempBtn");
            app.Ui(() => app.Ctl<TextBox>("directCommandBox").Text = "8101040702FF");
            app.Call("directCommandBox_KeyDown", app.Get("directCommandBox"), new KeyEventArgs(Keys.Enter));
            app.Sent("8101040702FF");
            Assert.Equal(new[] { "8101040702FF" }, app.Received().Skip(before));
        }
    }

    [Fact]
    public void InquiriesToACameraThatDoesNotAnswerAreDroppedOnSelectingAnother()
    {
        using (var app = new App().Started())
        {
            // Nothing answers at address 3; back at camera 1 each reply meets its own inquiry.
            foreach (string n in new[] { "3", "1" })
            {
                // Selecting a camera opens a message box, hence Later and Answer; the loop then
                // waits for the camera number box to show the chosen number.
                app.Later(() => app.Click("camera" + n + "MenuItem"));
                App.Answer("MessageBoxForm", DialogResult.OK);
                App.Until(() => app.Text("ViscaNoText") == n);
            }
            // Camera 1's reading leaves no inquiry waiting.
            App.Until(() => app.Queued() == 0);
            // The AE manual item is checked only once the camera's reply has met its own inquiry,
            // so Until waits for the mark.
            app.Click("AEManualMenuItem");
            App.Until(() => app.Ui(() => app.Ctl<ToolStripMenuItem>("AEManualMenuItem").Checked));
        }
    }

    [Fact]
    public void TheWindowFollowsTheModelFamily()
    {
        // Model 92 gives the HD family: its title, a disabled sync menu, chroma suppress shown, a
        // focus range up to 0xF000, and the register dialog's combo for register 72 in place of
        // the CCD read control.
        using (var app = new App(model: 92).Started())
        {
            Assert.Equal("CYRATIA-Control-HD", app.Ui(() => app.Main.Text));
            Assert.False(app.Ui(() => app.Ctl<ToolStripDropDownButton>("syncMenu").Enabled));
            Assert.True(app.Ui(() => app.Ctl<GroupBox>("groupBoxChromaSuppress").Visible));
            Assert.Equal(0xF000, app.Ui(() => app.Ctl<TrackBar>("focusSlider").Maximum));
            app.Click("factorySettingItem");
            Assert.True(app.Ui(() => app.Main.RegisterDataDlg.comboBoxReg72.Visible));
            Assert.False(app.Ui(() => app.Main.RegisterDataDlg.reg_CCDread.Visible));
            // The family's extra readings go out once the model is known.
            foreach (string inquiry in new[] { "81090411FF", "8109042472FF", "81090450FF", "81097E0420FF", "8109045FFF" })
            {
                app.WaitReceived(inquiry);
            }
        }
        // Model 0x4C gives the SDE family: an enabled sync menu, a focus range up to 0xC000, PAL
        // in the format box and no 81090450FF inquiry at start.
        using (var app = new App(model: 0x4C).Started())
        {
            Assert.Equal("CYRATIA-Control-SDE", app.Ui(() => app.Main.Text));
            Assert.True(app.Ui(() => app.Ctl<ToolStripDropDownButton>("syncMenu").Enabled));
            Assert.Equal(0xC000, app.Ui(() => app.Ctl<TrackBar>("focusSlider").Maximum));
            Assert.Equal("PAL", app.Text("formatText"));
            Assert.DoesNotContain("81090450FF", app.Received());
        }
    }

    [Fact]
    public void ValuesOutOfRangeAreRefused()
    {
        using (var app = new App().Started())
        {
            // None of the refusals below may send a packet, which the unchanged count after all
            // five confirms.
            int before = app.Received().Length;
            Refused(app, app.Main, "ICRThreshText", "100", "ICRThreshBtn", "Invalid Range.");
            Refused(app, app.Main, "phaseReversalData", "1FF", "phaseReversalSet", "Invalid Range.");
            // Text that is no number at all gets the same message instead of ending the program.
            Refused(app, app.Main, "phaseReversalData", "", "phaseReversalSet", "Invalid Range.");
            Refused(app, app.Main, "WDparanormtext", "", "WDparasetBtn", "Invalid Range.");
            Refused(app, app.Main, "camIDText", "one", "iDWriteMenuItem", "Invalid Range.");
            Assert.Equal(before, app.Received().Length);
            app.Click("alarmMenu");
            object alarm = app.Get("alarmDlg");
            // Waiting for the queue to drain keeps the alarm dialog's own opening readings out of
            // the count taken next.
            App.Until(() => app.Queued() == 0);
            before = app.Received().Length;
            // The alarm dialog's message begins in lower case, and Assert.Contains compares
            // case-sensitively, so the text is given as that dialog shows it.
            Refused(app, alarm, "MDtextthreshold", "G1", "MDfuncset", "invalid Range.");
            Refused(app, alarm, "MDtextthreshold", "5", "MDfuncset", "invalid Range.");
            // A valid threshold is set first, so only the empty interval can cause the last
            // refusal.
            app.Ui(() => ((TextBox)App.Get(alarm, "MDtextthreshold")).Text = "3A");
            Refused(app, alarm, "MDtextinterval", "", "MDfuncset", "invalid Range.");
            Assert.Equal(before, app.Received().Length);
        }
    }

    [Fact]
    public void WritingThePhaseReversalNeedsTheServicePassword()
    {
        using (var app = new App().Started())
        {
            int before = app.Received().Length;
            app.Ui(() => app.Ctl<TextBox>("phaseReversalData").Text = "12");
            app.Click("phaseReverseWrite");
            // The press opens the password dialog, so it runs through Later and the test fills the
            // dialog once Wait finds it.
            app.Later(() => App.Press(app.Get("phaseReversalSet")));
            Enter(App.Wait<PasswordDlg>(), "guess", true);
            Assert.Contains("Wrong password!", App.Answer("MessageBoxForm", DialogResult.OK));
            // The wrong password sends nothing.
            Assert.Equal(before, app.Received().Length);
            app.Later(() => App.Press(app.Get("phaseReversalSet")));
            Enter(App.Wait<PasswordDlg>(), "service", true);
            app.Sent("81017E0111010102FF");
            // Remembered: the next write asks no more.
            app.Ui(() => App.Press(app.Get("phaseReversalSet")));
            Assert.Equal("service", app.Ui(() => app.Main.getPassword()));
        }
    }

    /// <summary>
    /// Sets the box, presses the button through Later because the message box is modal, and asserts
    /// the box's text contains the message; Answer closes it with OK.
    /// </summary>
    static void Refused(App app, object form, string box, string text, string button, string message)
    {
        app.Ui(() => ((TextBox)App.Get(form, box)).Text = text);
        app.Later(() => App.Press(App.Get(form, button)));
        Assert.Contains(message, App.Answer("MessageBoxForm", DialogResult.OK));
    }

    /// <summary>
    /// The dialog's controls are set through its own Invoke, so they change on the thread that owns
    /// them before OK is clicked.
    /// </summary>
    static void Enter(PasswordDlg dlg, string password, bool remember)
    {
        dlg.Invoke((System.Action)(() =>
        {
            ((TextBox)App.Get(dlg, "passwordText")).Text = password;
            ((CheckBox)App.Get(dlg, "memCheck")).Checked = remember;
        }));
        App.Click(dlg, "okBtn");
    }
}
