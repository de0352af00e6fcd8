using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Reflection;

namespace CallaTor.Tests
{
    /// <summary>
    /// Starts the stand-in watch from stubs/ on a free port, connects adb to it and stops both at the end.
    /// Without a picked device the program's adb calls need the watch to be the only device; a
    /// second transport to the same watch (Second) makes a call that drops the device ID fail.
    /// </summary>
    public sealed class Watch : IDisposable
    {
        public readonly string Serial;
        private readonly int port;
        private readonly Process stub;
        private readonly List<string> log = new List<string>();

        public Watch()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Serial = "127.0.0.1:" + port;
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "stubs", "watch.py")))
            {
                root = Path.GetDirectoryName(root.TrimEnd('/'));
            }
            stub = Process.Start(new ProcessStartInfo("python3", $"-u \"{Path.Combine(root, "stubs", "watch.py")}\" {port}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            stub.OutputDataReceived += (sender, e) => { lock (log) { log.Add(e.Data); } };
            stub.BeginOutputReadLine();
            Assert.True(Until(() => Logged("watch listening on " + Serial) == 1));
            Connect();
        }

        public void Connect()
        {
            Assert.True(Until(() => Adb("connect " + Serial).StartsWith("connected") && Adb("devices").Contains(Serial + "\tdevice")));
        }

        /// <summary>
        /// Connects a second transport to the watch until disposed, so that only "adb -s" reaches it.
        /// </summary>
        public IDisposable Second()
        {
            string second = "localhost:" + port;
            Assert.True(Until(() => Adb("connect " + second).StartsWith("connected") && Adb("devices").Contains(second + "\tdevice")));
            return new Closer(() => Adb("disconnect " + second));
        }

        /// <summary>
        /// How many times the watch printed that line.
        /// </summary>
        public int Logged(string line)
        {
            lock (log)
            {
                return log.Count(logged => logged == line);
            }
        }

        public string Shell(string command)
        {
            return Adb($"-s {Serial} shell {command}");
        }

        public static string Adb(string arguments)
        {
            return Run("adb", arguments);
        }

        public static string Run(string program, string arguments)
        {
            using Process process = Process.Start(new ProcessStartInfo(program, arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            });
            string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
            process.WaitForExit();
            return output;
        }

        /// <summary>
        /// Makes an APK named after its package with Debian's aapt.
        /// </summary>
        public static string Apk(string package)
        {
            string folder = Path.Combine(Path.GetTempPath(), "CallaTor.Tests", package);
            Directory.CreateDirectory(folder);
            string apk = Path.Combine(folder, package + ".apk");
            File.WriteAllText(Path.Combine(folder, "AndroidManifest.xml"), $"<manifest xmlns:android=\"http://schemas.android.com/apk/res/android\" package=\"{package}\"/>");
            File.Delete(apk);
            Run("aapt", $"package -M \"{folder}/AndroidManifest.xml\" -F \"{apk}\"");
            return apk;
        }

        public static bool Until(Func<bool> condition, int seconds = 20)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > seconds)
                {
                    return false;
                }
                Thread.Sleep(200);
            }
            return true;
        }

        public void Dispose()
        {
            Adb("kill-server");
            stub.Kill();
        }

        private sealed class Closer(Action close) : IDisposable
        {
            public void Dispose() => close();
        }
    }

    [CollectionDefinition("watch")]
    public class WatchCollection : ICollectionFixture<Watch>
    {
    }

    /// <summary>
    /// Drives the forms as a user would, from the test's own thread.
    /// </summary>
    public static class Ui
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => All(child).Prepend(child));
        }

        public static void Menu(MainForm main, string name)
        {
            ((ToolStripMenuItem)main.MainMenuStrip.Items[0]).DropDownItems[name].PerformClick();
        }

        public static void Click(Control parent, string name)
        {
            Find<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Raises a protected event method such as OnClick or OnDragEnter, as a mouse would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Once a window that fits opens, hands it to act: from a WinForms timer, so that it runs
        /// inside the modal loop that the window's ShowDialog or MessageBox.Show runs on this thread.
        /// </summary>
        public static void When(Func<Form, bool> fits, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && fits(f));
                if (form != null)
                {
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Answers the next message box with the button that gives answer; returns its message once shown.
        /// </summary>
        public static Func<string> Answer(DialogResult answer)
        {
            string message = null;
            Button Button(Form box) => box.GetType().Name != "MessageBoxForm" ? null
                : ((Button[])box.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box)).SingleOrDefault(button => button?.Text == answer.ToString());
            When(form => Button(form) != null, box =>
            {
                message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
                Button(box).PerformClick();
            });
            return () => message;
        }

        /// <summary>
        /// A main window, shown, as the program opens it.
        /// </summary>
        public static MainForm Main()
        {
            MainForm main = new MainForm();
            main.Show();
            return main;
        }

        /// <summary>
        /// The ADB工具 window, opened from the main window's menu with its device choice.
        /// </summary>
        public static ADBToolsForm Tools(MainForm main, string device)
        {
            MainForm.choosedeviceBox.Checked = device != null;
            MainForm.deviceBox.Text = device ?? "no-such-device";
            Menu(main, "ADBToolItem");
            return Application.OpenForms.OfType<ADBToolsForm>().Last();
        }
    }
}
