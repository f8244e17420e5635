// Stand-in for what the Windows serial driver does and Mono 6.8 does not: raise
// SerialPort.DataReceived when bytes arrive. Not part of either program: it loads a program's exe,
// runs its entry point, and from a worker thread raises DataReceived for every open SerialPort of
// the open forms while BytesToRead > 0, through SerialPort's own internal OnDataReceived.
using System;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace stubs
{
    public static class Launcher
    {
        private static readonly MethodInfo onDataReceived = typeof(SerialPort).GetMethod("OnDataReceived",
            BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);

        private static readonly SerialDataReceivedEventArgs chars = (SerialDataReceivedEventArgs)Activator.CreateInstance(
            typeof(SerialDataReceivedEventArgs), BindingFlags.Instance | BindingFlags.NonPublic, null,
            new object[] { SerialData.Chars }, null);

        // Usage: launcher.exe PROGRAM.exe
        [STAThread]
        public static void Main(string[] args)
        {
            string exe = Path.GetFullPath(args[0]);
            AppDomain.CurrentDomain.AssemblyResolve += (sender, e) =>
            {
                string dll = Path.Combine(Path.GetDirectoryName(exe), new AssemblyName(e.Name).Name + ".dll");
                return File.Exists(dll) ? Assembly.LoadFrom(dll) : null;
            };
            StartSerialEvents();
            Assembly.LoadFrom(exe).EntryPoint.Invoke(null, null);
        }

        /// <summary>Starts the background thread that raises the serial events.</summary>
        public static void StartSerialEvents()
        {
            Thread thread = new Thread(() =>
            {
                while (true)
                {
                    RaiseSerialEvents();
                    Thread.Sleep(20);
                }
            });
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>Raises DataReceived on each open port of the open forms while it has bytes to read.</summary>
        public static void RaiseSerialEvents()
        {
            try
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    foreach (FieldInfo field in form.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        SerialPort port = field.GetValue(form) as SerialPort;
                        while (port != null && port.IsOpen && port.BytesToRead > 0)
                        {
                            try
                            {
                                onDataReceived.Invoke(port, new object[] { chars });
                            }
                            catch (TargetInvocationException) when (!port.IsOpen)
                            {
                                // Stop closed the port while the handler read it; on Windows, Close
                                // waits for the handler instead.
                            }
                        }
                    }
                }
            }
            catch (Exception e) when (!(e is TargetInvocationException))
            {
                // A port that Stop closes, or a form that closes, while this thread reads it. An
                // exception from the handler itself is not caught: as on the Windows driver's
                // thread, it ends the program.
                Console.Error.WriteLine("serial events: " + e.GetBaseException().Message);
            }
        }
    }
}
