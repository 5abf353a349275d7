using ISerialPort;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CanMiniIMU.Tests
{
    /// <summary>
    /// One USB-CAN adapter stand-in per test, with Common set up as Program.Main sets it up.
    /// </summary>
    public class Device : IDisposable
    {
        public const string PortName = "/dev/ttyUSB7";

        public static readonly string AppDir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');

        private readonly Process process;

        static Device()
        {
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public Device(string ini = "[SystemSetup]\nFixCommandCount=2\n")
        {
            string root = AppDir;
            while (!Directory.Exists(Path.Combine(root, "stubs")))
            {
                root = Path.GetDirectoryName(root);
            }
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.Combine(root, "stubs", "usbcan_device.py") + " " + PortName);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            process.StandardOutput.ReadLine();
            File.WriteAllText(Path.Combine(AppDir, "config.ini"), ini);
            Common.strAppPath = AppDir;
            Common.bolExitSystem = false;
            Common.bolRecordData = false;
            Common.frameIdViewMode = 2;
            Common.init();
            // Port names here hold slashes, so the log of /dev/ttyUSB7 lands in data/dev.
            Directory.CreateDirectory(Path.Combine(AppDir, "data", "dev"));
        }

        /// <summary>
        /// Opens the stand-in's port and registers it in Common.sPortArr, as the search does.
        /// </summary>
        public PortInfoBean Open(bool loopback = false)
        {
            SPort com = new SPort();
            com.ReadTimeout = 500;
            string err;
            Assert.True(com.bOpenSerialPort(PortName, FrmOpenCom.iBauds[0], out err), err);
            PortInfoBean bean = new PortInfoBean(com);
            Common.sPortArr[PortName] = bean;
            if (loopback)
            {
                Assert.True(Common.SetMode(1, PortName));
                Assert.Equal("OK", Common.WriteAckLine("AT+CAN_MODE=1", PortName));
            }
            return bean;
        }

        public void Dispose()
        {
            // The views' receive threads end when they see this, within 50 ms.
            Common.bolExitSystem = true;
            Common.DelayTimes(200);
            Common.closeAllPort();
            Common.sPortArr.Clear();
            process.Kill();
            process.WaitForExit();
            File.Delete(PortName);
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }

        /// <summary>
        /// Pumps the UI until done() holds; fails after ms milliseconds.
        /// </summary>
        public static void WaitFor(Func<bool> done, int ms = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < ms, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action on the form of type T once it is shown modally, then closes it.
        /// </summary>
        public static void WhenShown<T>(Action<T> action) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += (s, e) =>
            {
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (form == null)
                {
                    return;
                }
                timer.Stop();
                try
                {
                    action(form);
                }
                finally
                {
                    form.Close();
                }
            };
            timer.Start();
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }

        /// <summary>
        /// Calls a (private) method, e.g. a click handler with (null, EventArgs.Empty).
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(target, args);
        }

        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// The bytes the port receives, once count of them have come.
        /// </summary>
        public static byte[] Receive(PortInfoBean bean, int count)
        {
            List<byte> bytes = new List<byte>();
            WaitFor(() =>
            {
                byte[] chunk;
                while (bean.DataPackList.TryDequeue(out chunk))
                {
                    bytes.AddRange(chunk);
                }
                return bytes.Count >= count;
            });
            return bytes.ToArray();
        }
    }
}
