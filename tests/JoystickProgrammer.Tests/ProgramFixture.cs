using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JoystickProgrammer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JoystickProgrammer.Tests
{
    /// <summary>
    /// Starts the device stand-in and then the program through its own Main on a UI thread, once
    /// for all tests: Globals is static, so the program starts once per test run.
    /// </summary>
    public sealed class ProgramFixture : IDisposable
    {
        public const string Port = "/dev/ttyUSB-COM7";

        /// <summary>
        /// A listed port with nothing on it.
        /// </summary>
        public const string SilentPort = "/dev/ttyUSB-COM9";
        private readonly Process _silent;
        public static readonly string Root = FindRoot();
        public Device Device { get; private set; }
        private readonly Thread _ui;
        private readonly System.Threading.Timer _dismiss;

        /// <summary>
        /// The texts of the message boxes the program showed; each is closed at once, as a user
        /// pressing OK would.
        /// </summary>
        public static readonly System.Collections.Concurrent.ConcurrentQueue<string> Messages = new System.Collections.Concurrent.ConcurrentQueue<string>();

        /// <summary>OK makes the closed message boxes answer OK instead of closing them.</summary>
        public static DialogResult Answer = DialogResult.Cancel;

        public ProgramFixture()
        {
            // Each run starts from the default settings, whatever an earlier run saved; Mono's Reset
            // reads the saved values back, so each default is set and saved.
            foreach (System.Configuration.SettingsProperty setting in Properties.Settings.Default.Properties)
                if (setting.Attributes[typeof(System.Configuration.UserScopedSettingAttribute)] != null)
                    Properties.Settings.Default[setting.Name] = System.ComponentModel.TypeDescriptor.GetConverter(setting.PropertyType).ConvertFromInvariantString((string)setting.DefaultValue);
            Properties.Settings.Default.Save();
            Device = Device.Start();
            _silent = Process.Start(new ProcessStartInfo("python3", "-c \"import os,time; m,s=os.openpty(); os.path.lexists('" + SilentPort + "') and os.remove('" + SilentPort + "'); " +
                "os.symlink(os.ttyname(s),'" + SilentPort + "'); print('ready',flush=True); time.sleep(3600)\"") { UseShellExecute = false, RedirectStandardOutput = true });
            _silent.StandardOutput.ReadLine();
            _ui = new Thread(() => typeof(Globals).Assembly.EntryPoint.Invoke(null, null)) { IsBackground = true };
            _ui.SetApartmentState(ApartmentState.STA);
            _ui.Start();
            Wait(() => Globals.MainWindow != null && Globals.MainWindow.IsHandleCreated, 30);
            _dismiss = new System.Threading.Timer(_ => Globals.MainWindow.BeginInvoke((Action)DismissMessageBoxes), null, 200, 200);
            Wait(() => Ui(() => Globals.Joysticks.HasActiveJoystick && Globals.Joystick.IsSynchronized && !Globals.State.SyncingJoystick), 60);
        }

        /// <summary>
        /// Starts the stand-in again with other options.
        /// </summary>
        public void Restart(params string[] options)
        {
            Device.Dispose();
            Device = Device.Start(options);
        }

        public static T Ui<T>(Func<T> func) => (T)Globals.MainWindow.Invoke(func);

        public static void Ui(Action action) => Globals.MainWindow.Invoke(action);

        public static void Wait(Func<bool> condition, int seconds)
        {
            var watch = Stopwatch.StartNew();
            while (!condition())
            {
                if (watch.Elapsed.TotalSeconds > seconds) throw new TimeoutException("Condition not met in " + seconds + " s");
                Thread.Sleep(100);
            }
        }

        private static void DismissMessageBoxes()
        {
            foreach (System.Windows.Forms.Form form in Application.OpenForms.Cast<System.Windows.Forms.Form>().ToList())
            {
                if (form.GetType().Name != "MessageBoxForm") continue;
                Messages.Enqueue(form.Text + ": " + string.Join(" ", form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(form))));
                if (Answer != DialogResult.OK) form.Close();
                else if (form.DialogResult == DialogResult.None) form.DialogResult = DialogResult.OK;
            }
        }

        public void Dispose()
        {
            _dismiss.Dispose();
            Device.Dispose();
            _silent.Kill();
            File.Delete(SilentPort);
        }

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "device", "device.py"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    [CollectionDefinition("Program")]
    public class ProgramCollection : ICollectionFixture<ProgramFixture> { }

    /// <summary>
    /// One run of stubs/device/device.py; its log lists every command and reply.
    /// </summary>
    public sealed class Device : IDisposable
    {
        private readonly Process _process;
        public string LogFile { get; }

        private Device(Process process, string logFile)
        {
            _process = process;
            LogFile = logFile;
        }

        public static Device Start(params string[] options)
        {
            string log = Path.GetTempFileName();
            var info = new ProcessStartInfo("python3",
                $"\"{Path.Combine(ProgramFixture.Root, "stubs", "device", "device.py")}\" --link {ProgramFixture.Port} --log \"{log}\" {string.Join(" ", options)}")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            var process = Process.Start(info);
            string ready = process.StandardOutput.ReadLine();
            if (ready == null || !ready.StartsWith("ready")) throw new InvalidOperationException("The device stand-in did not start");
            return new Device(process, log);
        }

        public string Log => File.ReadAllText(LogFile);

        /// <summary>
        /// Sends SIGUSR1: every device loses its write-enable, as after a power cycle.
        /// </summary>
        public void Lock() => Process.Start("kill", "-USR1 " + _process.Id).WaitForExit();

        public void Dispose()
        {
            if (!_process.HasExited)
            {
                Process.Start("kill", "-TERM " + _process.Id).WaitForExit();
                _process.WaitForExit(5000);
            }
        }
    }
}
