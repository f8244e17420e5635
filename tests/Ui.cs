using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace tests
{
    /// <summary>
    /// Runs a program's entry point on a UI thread of its own, as its start command does, and
    /// drives its forms from the test thread. Readings come from stubs/board.sh and reach the
    /// forms through the launcher's own serial event thread.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            stubs.Launcher.StartSerialEvents();
        }

        private static Exception failure;

        public static Thread Start(Type program)
        {
            failure = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    program.Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception e)
                {
                    failure = e.GetBaseException();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return thread;
        }

        /// <summary>Ends the program if it still runs, and waits for its thread.</summary>
        public static void Exit(Thread program)
        {
            Form form = Forms().FirstOrDefault();
            if (form != null)
            {
                form.Invoke(new Action(Application.Exit));
            }
            Assert.True(program.Join(10000), "the program did not end");
            Assert.Null(failure);
        }

        public static Form[] Forms()
        {
            return Application.OpenForms.Cast<Form>().ToArray();
        }

        public static string[] FormNames()
        {
            return Forms().Select(f => f.GetType().Name).ToArray();
        }

        public static T Wait<T>(Func<T> find) where T : class
        {
            T found = null;
            WaitUntil(() => (found = find()) != null);
            return found;
        }

        public static void WaitUntil(Func<bool> condition)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.ElapsedMilliseconds < 15000, "timed out; open forms: " + string.Join(", ", FormNames()));
                Thread.Sleep(20);
            }
        }

        public static T Open<T>() where T : Form
        {
            return Wait(() => Forms().OfType<T>().LastOrDefault());
        }

        public static TResult Get<TResult>(Form form, Func<TResult> read)
        {
            return (TResult)form.Invoke(read);
        }

        public static string Text(Form form, string control)
        {
            return Get(form, () => form.Controls[control].Text);
        }

        public static bool Enabled(Form form, string control)
        {
            return Get(form, () => form.Controls[control].Enabled);
        }

        public static void SetText(Form form, string control, string text)
        {
            form.Invoke(new Action(() => form.Controls[control].Text = text));
        }

        public static void Click(Form form, string button)
        {
            form.Invoke(new Action(() => ((Button)form.Controls[button]).PerformClick()));
        }

        /// <summary>Clicks with the UI thread in the given culture, as on a machine set to it.</summary>
        public static void Click(Form form, string button, string culture)
        {
            form.Invoke(new Action(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
                ((Button)form.Controls[button]).PerformClick();
            }));
        }

        /// <summary>Clicks without waiting, for a click that shows a modal dialog.</summary>
        public static void ClickLater(Form form, string button)
        {
            form.BeginInvoke(new Action(() => ((Button)form.Controls[button]).PerformClick()));
        }

        /// <summary>Answers the open file dialog with a path, or cancels it when path is null.</summary>
        public static void ChooseFile(string path)
        {
            Form dialog = Wait(() => Forms().FirstOrDefault(f => f.GetType().Name == "DialogForm"));
            dialog.Invoke(new Action(() =>
            {
                Control[] controls = dialog.Controls.Cast<Control>().ToArray();
                if (path != null)
                {
                    controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                }
                controls.OfType<Button>().First(b => b.Text == (path == null ? "Cancel" : "Open")).PerformClick();
            }));
        }

        /// <summary>Waits for a message box, closes it and returns its text.</summary>
        public static string CloseMessage()
        {
            Form box = Wait(() => Forms().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm"));
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            box.Invoke(new Action(box.Close));
            return text;
        }
    }

    /// <summary>The sensor board stand-in, stubs/board.sh, writing the given lines to a pty link.</summary>
    sealed class Board : IDisposable
    {
        public readonly string Link;
        private readonly Process process;

        public Board(string folder, params string[] lines)
        {
            string file = Path.Combine(folder, "board.txt");
            File.WriteAllLines(file, lines);
            Link = Path.Combine(folder, "tty");
            string script = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/board.sh"));
            // Its own process group, so that Dispose ends socat and the feeding shell together.
            process = Process.Start(new ProcessStartInfo("setsid", "sh " + script + " " + Link + " " + file + " 0.02")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
            });
            Ui.WaitUntil(() => File.Exists(Link));
        }

        /// <summary>Lines 21.0;45.0;500;300;200, then 21.1;45.1;501;301;201, and so on.</summary>
        public static string[] Readings(int count)
        {
            return Enumerable.Range(0, count).Select(i => string.Format("{0}.{1};{2}.{1};{3};{4};{5}",
                21 + i / 10, i % 10, 45 + i / 10, 500 + i, 300 + i, 200 + i)).ToArray();
        }

        public void Dispose()
        {
            Process.Start("sh", "-c \"kill -TERM -- -" + process.Id + "\"").WaitForExit();
        }
    }
}
