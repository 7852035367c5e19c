/*
 * Exercises the periodic poll, the packet views, the direct command box, the wait dialog and the
 * trace log. Commands are sent through Type, which fills the direct command box and runs its Enter
 * key handler, so any packet can go out as if typed. The trace test runs the program as a separate
 * process: it builds a serial link with socat, answers the start dialog with xdotool keys and
 * reads the log the program writes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FensaTro;
using Xunit;

/// <summary>Auto update, the VISCA temperature, the views, the direct command, wait and trace.</summary>
public class ViewTests
{
    /// <summary>
    /// Spaces in the typed text are allowed; the packet goes out without them, as the check after
    /// the mute command shows.
    /// </summary>
    static void Type(App app, string hex)
    {
        app.Ui(() => app.Ctl<TextBox>("directCommandBox").Text = hex);
        app.Call("directCommandBox_KeyDown", app.Get("directCommandBox"), new KeyEventArgs(Keys.Enter));
    }

    [Fact]
    public void AutoUpdatePollsLensAndCameraStateAndTemperatureIsRead()
    {
        using (var app = new App().Started())
        {
            // Counts how often a packet has been received so far, to see polls repeat and then
            // stop.
            Func<string, int> count = hex => app.Received().Count(p => p == hex);
            // Another controller sets the red gain; the poll shows it without Refresh.
            Type(app, "81 01 04 43 00 00 0A 0B FF");
            app.Click("autoUpdateBtn");
            // Both poll inquiries must arrive at least three times within 5000 ms.
            App.Until(() => count("81097E7E00FF") >= 3 && count("81097E7E01FF") >= 3, 5000);
            // The red gain set above with bytes 0A 0B reads back as 0xAB, which is 171, once a
            // poll has fetched it.
            App.Until(() => app.Text("RGainText") == "171");

            // Unchecked, the poll stops.
            app.Click("autoUpdateBtn");
            // With Queued at zero no poll reply is outstanding, so the count taken next can only
            // rise if polling goes on.
            App.Until(() => app.Queued() == 0);
            int polls = count("81097E7E00FF");
            // Two seconds without a new poll inquiry show that the poll has stopped.
            Thread.Sleep(2000);
            Assert.Equal(polls, count("81097E7E00FF"));

            app.Click("VISCAtempBtn");
            app.Sent("81090468FF");
            App.Until(() => app.Text("VISCAtemptext") == "37");
        }
    }

    [Fact]
    public void ViewsShowThePacketsDirectCommandSendsAndWaitTimeApplies()
    {
        using (var app = new App().Started())
        {
            // The first reading: the version inquiry and its reply.
            Assert.Contains("81090002FF\r\n", app.Text("commandView"));
            Assert.Contains("905000200050010002FF\r\n", app.Text("responseView"));
            app.Click("clearTextBtn");
            Assert.Equal("", app.Text("commandView"));
            Assert.Equal("", app.Text("responseView"));

            Type(app, "81 01 04 75 02 FF");
            app.Sent("8101047502FF");
            // The direct command is answered with an acknowledge and then a completion, both shown
            // in the response view.
            App.Until(() => app.Text("responseView") == "9041FF\r\n9051FF\r\n");
            Assert.Equal("8101047502FF\r\n", app.Text("commandView"));
            // A command the camera does not know: syntax error.
            Type(app, "810104FE00FF");
            App.Until(() => app.Text("responseView").EndsWith("9051FF\r\n906002FF\r\n"));

            app.Click("waitBtn");
            var dlg = (Form)app.Get("waitDlg");
            var wait = (NumericUpDown)App.Get(dlg, "waitValue");
            Assert.True(app.Ui(() => dlg.Visible));
            // The wait dialog starts at 10, and after Apply the main window's waitTime field holds
            // the new 50.
            Assert.Equal(10, app.Ui(() => (int)wait.Value));
            app.Ui(() => wait.Value = 50);
            app.Ui(() => App.Press(App.Get(dlg, "applyBtn")));
            Assert.Equal(50, (int)app.Get("waitTime"));
        }
    }

    [Fact]
    public void TraceArgumentWritesALogOfThePackets()
    {
        string dir = Path.Combine(Path.GetTempPath(), "fensatro-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        // socat makes a pseudo-terminal named COM1 in the temp directory, linked to the camera
        // script, so the program started there finds its port.
        Process link = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM1 \"EXEC:python3 " +
            Path.Combine(App.Repo, "stubs", "camera.py") + "\"") { UseShellExecute = false, WorkingDirectory = dir });
        Process program = null;
        try
        {
            // The program must not start before the link exists.
            App.Until(() => File.Exists(Path.Combine(dir, "COM1")));
            program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(mainDialog).Assembly.Location + "\" trace")
            {
                UseShellExecute = false,
                WorkingDirectory = dir,
            });
            // The start dialog ("FensaTro") takes Return as OK.
            string log = null;
            // Return is sent again on each poll until the log file appears, for up to 30 seconds,
            // because the dialog may not be shown yet.
            App.Until(() =>
            {
                Process.Start("xdotool", "search --onlyvisible --name ^FensaTro$ windowfocus key Return").WaitForExit();
                return (log = Directory.GetFiles(dir, "FensaTro-*.log").FirstOrDefault()) != null;
            }, 30000);
            Func<string> text = () =>
            {
                // FileShare.ReadWrite lets the log be read while the program still has it open for
                // writing.
                using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var r = new StreamReader(s))
                {
                    return r.ReadToEnd();
                }
            };
            App.Until(() => text().Contains("RCV 905000200050010002FF"));
            Assert.StartsWith("Started Running", text());
            Assert.Contains("SND 81090002FF", text());
        }
        finally
        {
            // When Return closes the dialog, xdotool's release goes to a window that is gone and
            // the key stays down, repeating into the next test's dialogs: release it here.
            Process.Start("xdotool", "keyup Return").WaitForExit();
            // The program may have exited already, so it is killed only while it is still running.
            if (program != null && !program.HasExited)
            {
                program.Kill();
            }
            // The test waits for the link process to end before it deletes the directory that
            // holds COM1.
            link.Kill();
            link.WaitForExit();
            Directory.Delete(dir, true);
        }
    }
}
