// Test harness: starts PA Term as Program.Main does, on a UI thread of its own, with the actuator
// stand-in of stubs/ on a pseudo-terminal (socat), and lets a test press the forms' controls,
// answer their modal dialogs and read what they show.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PAterm.Tests
{
    public sealed class PAtermApp : IDisposable
    {
        /// <summary>
        /// Static is included because Program.Main and SioForm's mainForm are static.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// The process ID spreads device names apart, so test runs in separate processes do not
        /// claim the same link. Each instance then takes the next number.
        /// </summary>
        static int nextPort = Process.GetCurrentProcess().Id % 10000 * 10;

        static PAtermApp()
        {
            // Mono's X input method has crashed the test process in XCreateIC; PA Term needs no input method.
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
            // PA Term's file dialogs start on the desktop folder, which Windows always has. Where it is missing, Mono's dialog
            // (once the folder it remembers in ~/.mono is gone) opens on it and answers 保存/開く with a message box.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", Path.GetTempPath());
        }

        public readonly string Port;
        public readonly string InputsFile;
        public readonly string Root;
        public MainForm Main;
        public SioForm Sio;
        readonly Process socat;
        readonly Thread ui;

        // connect: connect through SioForm's 接続 and go to the main window; actuator: false puts a silent device on the port.
        public PAtermApp(bool connect = true, bool actuator = true)
        {
            string bin = Path.GetDirectoryName(new Uri(typeof(PAtermApp).Assembly.CodeBase).LocalPath);
            Root = bin;
            while (!File.Exists(Path.Combine(Root, "PAterm.sln")))
            {
                Root = Path.GetDirectoryName(Root);
            }
            Port = "/dev/ttyUSB" + Interlocked.Increment(ref nextPort);
            InputsFile = Path.GetTempFileName();
            // bin is the net48 folder under the build configuration folder. The actuator stub is
            // taken from the same configuration.
            string config = Path.GetFileName(Path.GetDirectoryName(bin));
            string device = actuator ? "mono " + Path.Combine(Root, "stubs", "Actuator", "bin", config, "net48", "Actuator.exe")
                + " " + Path.Combine(Root, "src", "DefaultCommonPmt.txt") + " " + InputsFile : "sleep 600";
            // socat creates a pseudo-terminal linked at Port and runs the device on its other end.
            // With actuator false, a sleeping process keeps the line open and answers nothing.
            socat = Process.Start(new ProcessStartInfo("socat", "PTY,link=" + Port + ",raw,echo=0 \"EXEC:" + device + "\"")
            { UseShellExecute = false });
            // PA Term can only find the port once socat has made the link.
            Until(() => File.Exists(Port), 10000);

            // Run on an STA thread as Windows Forms requires. As a background thread, it cannot
            // keep the test process alive.
            ui = new Thread(() => typeof(MainForm).Assembly.GetType("PAterm.Program")
                .GetMethod("Main", Any).Invoke(null, null));
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Invoke needs a created handle, so the wait is for the handle and not only for the
            // form.
            Until(() => (Sio = Application.OpenForms.OfType<SioForm>().FirstOrDefault()) != null && Sio.IsHandleCreated, 20000);
            Main = (MainForm)typeof(SioForm).GetField("mainForm", Any).GetValue(null);
            Thread.Sleep(300);
            if (connect)
            {
                string msg = Connect("ConnectBtn");
                Assert.StartsWith("接続OK", msg);
                Do(() => Get<Button>(Sio, "GoMainBtn").PerformClick());
                Until(() => Do(() => Get<bool>(Main, "bInitializationEnd")), 10000);
                Until(() => Do(() => Get<ToolStripStatusLabel>(Main, "InfoTSSL").Text == "通信中"), 10000);
            }
        }

        // Presses a connect button of SioForm (ConnectBtn for the chosen port, AutoConnectBtn for all) and returns its message.
        public string Connect(string button)
        {
            Post(() =>
            {
                Get<ComboBox>(Sio, "PortNameCB").Text = Port;
                Get<Button>(Sio, button).PerformClick();
            });
            TextBox msg = Get<TextBox>(Sio, "MsgText");
            string before = Do(() => msg.Text);
            // Waits past the interim message containing 確認, until the button is usable again and a
            // final message has replaced the old one.
            Until(() => Do(() => Get<Button>(Sio, "CloseBtn").Enabled && msg.Text != before && !msg.Text.Contains("確認")), 60000);
            return Do(() => msg.Text);
        }

        // A field of the object's class or of a base class (Mono keeps FileDialog's controls in the base class).
        public static T Get<T>(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, Any) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(name, Any).GetValue(owner);
        }

        public T Ctl<T>(string name)
        {
            return Get<T>(Main, name);
        }

        public string Text(string name)
        {
            return Do(() => { object c = Ctl<object>(name); return (string)c.GetType().GetProperty("Text").GetValue(c); });
        }

        /// <summary>
        /// Until MainForm's handle exists, calls are marshalled through SioForm.
        /// </summary>
        public void Do(Action action)
        {
            (Main.IsHandleCreated ? Main : (Control)Sio).Invoke(action);
        }

        public T Do<T>(Func<T> func)
        {
            return (T)(Main.IsHandleCreated ? Main : (Control)Sio).Invoke(func);
        }

        // Starts an action that may open a modal dialog, without waiting for it.
        public void Post(Action action)
        {
            (Main.IsHandleCreated ? Main : (Control)Sio).BeginInvoke(action);
        }

        public void Click(string button)
        {
            Do(() => Ctl<Button>(button).PerformClick());
        }

        // Calls a private handler of MainForm as the designer wires it.
        public void Call(string handler, params object[] args)
        {
            Do(() => Main.GetType().GetMethod(handler, Any).Invoke(Main, args));
        }

        // Waits for the modal form of type T, returns it once shown.
        public T Dialog<T>(int timeout = 15000) where T : Form
        {
            T form = null;
            Until(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal)) != null, timeout);
            Thread.Sleep(100);
            return form;
        }

        // Answers the next YesNoForm (ShowInfoMsg / ShowYesNoMsg) and returns its message; it returns as well
        // when the form at once shows the next message.
        public string Answer(DialogResult result = DialogResult.OK, int timeout = 15000)
        {
            YesNoForm form = Dialog<YesNoForm>(timeout);
            Label label = Get<Label>(form, "MsgLB");
            string text = Do(() => label.Text);
            // Setting DialogResult on a modal form closes it.
            Do(() => form.DialogResult = result);
            // Returns either when the form hides or when it shows a new message, so chained
            // messages can be answered one after another.
            Until(() => Do(() => !form.Visible || label.Text != text), 10000);
            return text;
        }

        // Answers the next open/save file dialog with a path.
        public static void AnswerFile(string path)
        {
            Form form = null;
            // Mono shows its file dialogs in a form of this type. Its owner field holds the
            // FileDialog whose controls are filled in.
            Until(() => (form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm")) != null, 15000);
            object dialog = Get<object>(form, "owner");
            form.Invoke((Action)(() =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            }));
        }

        // 内部指令 (with the program band if asked), then サーボON and 原点復帰: the moving panels become usable.
        public void TakeControl(bool programBand = true, bool servo = true)
        {
            Do(() =>
            {
                Ctl<CheckBox>("InternalCB").Checked = true;
                Ctl<CheckBox>("FullFormOnBox").Checked = programBand;
            });
            if (!servo) return;
            Until(() => Do(() => Ctl<Button>("EnableBtn").Enabled), 10000);
            Click("EnableBtn");
            Until(() => Do(() => Ctl<Button>("OriginBtn").Enabled && Ctl<PictureBox>("ServoOnPB").BackColor == Color.Lime), 10000);
            Click("OriginBtn");
            Until(() => Text("OriDoneLB") == "原点検出済" && Do(() => Ctl<Panel>("PostionPL").Enabled), 10000);
        }

        // Sends a command to the actuator through PA Term's own port, with its receiving thread held, and returns the answer.
        public string Ask(string command)
        {
            // The receiving thread is held so it does not consume the answer. The first pause lets
            // it stop, and the second lets the device answer.
            Main.bDisableRxThread = true;
            Thread.Sleep(200);
            string answer = "";
            Main.SIO.DiscardInBuffer();
            Main.SIO.WriteString(command + "\r");
            Thread.Sleep(200);
            Main.SIO.ReadAllRxMsg(ref answer);
            Main.bDisableRxThread = false;
            return answer;
        }

        public void SetInputs(int bits)
        {
            // Two hex digits, one bit per input. The actuator stub reads this file.
            File.WriteAllText(InputsFile, bits.ToString("X2"));
        }

        public static void Until(Func<bool> condition, int timeout)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                // The condition is evaluated before the timeout is checked, so it is always tried
                // at least once.
                if (watch.ElapsedMilliseconds > timeout)
                {
                    throw new TimeoutException("condition not met in " + timeout + " ms");
                }
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            try
            {
                // Exits through the menu like a user would. Failures are ignored, because a test
                // may already have closed the application.
                if (Main != null && Main.IsHandleCreated && !Main.IsDisposed)
                {
                    Post(() => Main.GetType().GetMethod("FileMenuExit_Click", Any).Invoke(Main, new object[] { null, EventArgs.Empty }));
                    Answer(DialogResult.Yes, 5000);
                }
            }
            catch (Exception)
            {
            }
            ui.Join(10000);
            if (Main != null)
            {
                // Set even if exit failed, so the receiving thread stops looping.
                Main.GetType().GetField("bRxThreadEnding", Any).SetValue(Main, true);
            }
            if (!socat.HasExited)
            {
                // Sent only if socat is still running. After it ends, the link is gone, so the
                // next instance can create the next device name.
                Process.Start("kill", socat.Id.ToString()).WaitForExit();   // SIGTERM: socat removes its link and ends the device
            }
            socat.WaitForExit(5000);
            File.Delete(InputsFile);
        }
    }
}
