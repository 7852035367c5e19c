using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FensaTro;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the program as Program.Main does, in a folder of its own whose port "COM1" leads to the
/// camera stand-in of stubs/ (or to another camera end), answers the start dialogs as a user does,
/// and gives the tests the window, its controls and what the camera received.
/// </summary>
sealed class App : IDisposable
{
    public static readonly string Repo = FindRepo();
    public readonly string Dir;
    public mainDialog Main;
    readonly Process link;
    readonly Thread ui;

    /// <param name="cameraEnd">socat's second address; null runs the stand-in.</param>
    /// <param name="answer">answers the start dialogs; null picks COM1 and presses OK.</param>
    public App(int model = 0x50, string cameraEnd = null, Action<Form> answer = null)
    {
        Dir = Path.Combine(Path.GetTempPath(), "fensatro-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Dir);
        Environment.CurrentDirectory = Dir;
        cameraEnd = cameraEnd ?? "EXEC:python3 " + Path.Combine(Repo, "stubs", "camera.py") +
            " --log recv.log --model " + model;
        link = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=COM1 \"" + cameraEnd + "\"")
        {
            UseShellExecute = false,
            WorkingDirectory = Dir,
        });
        Until(() => File.Exists(Path.Combine(Dir, "COM1")) &&
            (!cameraEnd.Contains("--log") || File.Exists(Path.Combine(Dir, "recv.log"))));
        MethodInfo entry = typeof(mainDialog).Assembly.EntryPoint;
        ui = new Thread(() => entry.Invoke(null, null));
        ui.SetApartmentState(ApartmentState.STA);
        ui.IsBackground = true;
        ui.Start();
        (answer ?? PressOK)(Wait<InitDialog>());
    }

    public static void PressOK(Form init)
    {
        Click(init, "okBtn");
    }

    /// <summary>Waits for the main window to show and to finish reading the camera.</summary>
    public App Started()
    {
        Main = Wait<mainDialog>();
        Until(() => Main.IsHandleCreated && Ui(() => Main.Visible));
        // The last inquiry of the first reading is the wide-D parameter one.
        Until(() => Received().Contains("8109042DFF") && Queued() == 0);
        return this;
    }

    /// <summary>Inquiries sent and not answered yet.</summary>
    public int Queued()
    {
        return ((QueryQueue)Get(Get(Main, "camera0"), "queue")).numItems;
    }

    public static T Wait<T>(int ms = 30000) where T : Form
    {
        T form = null;
        Until(() => (form = Forms().OfType<T>().FirstOrDefault(f => f.IsHandleCreated)) != null, ms);
        return form;
    }

    public static Form[] Forms()
    {
        try
        {
            return Application.OpenForms.Cast<Form>().ToArray();
        }
        catch (InvalidOperationException)
        {
            return new Form[0];
        }
    }

    public static void Until(Func<bool> done, int ms = 30000)
    {
        var watch = Stopwatch.StartNew();
        while (!done())
        {
            if (watch.ElapsedMilliseconds > ms)
            {
                throw new TimeoutException("condition not met in " + ms + " ms");
            }
            Thread.Sleep(20);
        }
    }

    public T Ui<T>(Func<T> f)
    {
        return (T)Main.Invoke(f);
    }

    public void Ui(Action a)
    {
        Main.Invoke(a);
    }

    /// <summary>Runs a on the window's thread without waiting: for handlers that open a modal box.</summary>
    public void Later(Action a)
    {
        Main.BeginInvoke(a);
    }

    public static object Get(object owner, string name)
    {
        return owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .GetValue(owner);
    }

    public object Get(string name)
    {
        return Get(Main, name);
    }

    public T Ctl<T>(string name)
    {
        return (T)Get(Main, name);
    }

    public string Text(string control)
    {
        return Ui(() => Ctl<Control>(control).Text);
    }

    /// <summary>Calls one of the window's handlers on its thread, as the control would.</summary>
    public void Call(string method, params object[] args)
    {
        Ui(() => Main.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(Main, args));
    }

    public static void Click(Form form, string button)
    {
        form.Invoke((Action)(() => Press(Get(form, button))));
    }

    public void Click(string item)
    {
        Ui(() => Press(Get(Main, item)));
    }

    /// <summary>Clicks a button, check box, radio button or menu item as the mouse does.</summary>
    public static void Press(object c)
    {
            if (c is ToolStripItem)
            {
                ((ToolStripItem)c).PerformClick();
            }
            else if (c is CheckBox)
            {
                // OnClick toggles the box, then raises Click.
                typeof(CheckBox).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(c, new object[] { EventArgs.Empty });
            }
            else
            {
                c.GetType().GetMethod("PerformClick").Invoke(c, null);
            }
    }

    /// <summary>Drags a bar of the window to v: press, move, release.</summary>
    public void Drag(string bar, int v)
    {
        var down = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        Call(bar + "_MouseDown", Get(Main, bar), down);
        Ui(() => Ctl<TrackBar>(bar).Value = v);
        MethodInfo scroll = typeof(mainDialog).GetMethod(bar + "_Scroll", BindingFlags.Instance | BindingFlags.NonPublic);
        if (scroll != null)
        {
            Call(bar + "_Scroll", Get(Main, bar), EventArgs.Empty);
        }
        Call(bar + "_MouseUp", Get(Main, bar), down);
    }

    /// <summary>Presses a button of the window and lets it go.</summary>
    public void Hold(string button)
    {
        var e = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
        Call(button + "_MouseDown", Get(Main, button), e);
        Call(button + "_MouseUp", Get(Main, button), e);
    }

    /// <summary>Waits for a modal box (a form of the named type) and closes it with r.</summary>
    public static string Answer(string type, DialogResult r)
    {
        Form box = null;
        Until(() => (box = Forms().FirstOrDefault(f => f.GetType().Name == type && f.Visible)) != null);
        // Mono's message box draws its text itself and keeps it in msgbox_text.
        FieldInfo message = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
        string text = (string)box.Invoke((Func<string>)(() => string.Join("|",
            new[] { box.Text, message == null ? "" : (string)message.GetValue(box) }
                .Concat(box.Controls.Cast<Control>().Select(c => c.Text)))));
        box.Invoke((Action)(() => box.DialogResult = r));
        // Its modal loop must end before the window may close.
        Until(() => !box.IsHandleCreated);
        return text;
    }

    /// <summary>Waits until the last packet the camera received is hex.</summary>
    public void Sent(string hex)
    {
        Until(() => Received().LastOrDefault() == hex);
    }

    /// <summary>Every packet the stand-in received so far, as upper-case hex lines.</summary>
    public string[] Received()
    {
        string log = Path.Combine(Dir, "recv.log");
        if (!File.Exists(log))
        {
            return new string[0];
        }
        using (var s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
        using (var r = new StreamReader(s))
        {
            return r.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }
    }

    public void WaitReceived(string hex)
    {
        Until(() => Received().Contains(hex));
    }

    /// <summary>Reads the camera again (Refresh Once) and waits until the control shows the text.</summary>
    public void Refreshed(string control, string text)
    {
        Click("refreshOnceBtn");
        Until(() => Text(control) == text);
    }

    public bool Ended(int ms = 10000)
    {
        return ui.Join(ms);
    }

    public void Dispose()
    {
        if (ui.IsAlive && Main != null && Main.IsHandleCreated)
        {
            try
            {
                Main.BeginInvoke((Action)(() => Main.Close()));
            }
            catch (InvalidOperationException)
            {
            }
        }
        ui.Join(10000);
        if (!link.HasExited)
        {
            link.Kill();
        }
        link.WaitForExit();
        Environment.CurrentDirectory = Path.GetTempPath();
        Directory.Delete(Dir, true);
    }

    static string FindRepo()
    {
        string dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
        {
            dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
        }
        return dir;
    }
}
