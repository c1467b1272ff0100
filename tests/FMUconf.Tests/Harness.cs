using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FMUconf.Tests
{
    /// <summary>
    /// One STA thread runs a WinForms message loop for the whole test run; all form code runs on it
    /// through Run. A timer on it answers modal dialogs with the queued answers and records their text.
    /// </summary>
    public static class Ui
    {
        const BindingFlags Members = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly Lazy<Control> marshal = new Lazy<Control>(Start);
        static readonly Queue<object> answers = new Queue<object>();
        static readonly HashSet<Form> answered = new HashSet<Form>();

        /// <summary>Text of every modal dialog answered (MessageBox text, else the form's type name) and of every unhandled UI exception.</summary>
        public static readonly List<string> Messages = new List<string>();

        static Control Start()
        {
            // Mono's file dialogs reopen the last folder they kept, and stall on one that is gone: start from the current one.
            Type config = typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig");
            if (config != null)
            {
                config.GetMethod("RemoveClassValue", Members).Invoke(null, new object[] { "FileDialog", "LastFolder" });
            }
            Control control = null;
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
                Application.ThreadException += (sender, e) => Messages.Add("exception: " + e.Exception);
                control = new Control();
                IntPtr handle = control.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (sender, e) => AnswerDialogs();
                timer.Start();
                ready.Set();
                Application.Run();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            ready.WaitOne();
            return control;
        }

        public static T Run<T>(Func<T> function)
        {
            try
            {
                return (T)marshal.Value.Invoke(function);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        public static void Run(Action action)
        {
            Run<object>(() => { action(); return null; });
        }

        /// <summary>Polls the condition on the UI thread until it holds; false after the timeout.</summary>
        public static bool WaitUntil(Func<bool> condition, int milliseconds = 10000)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (stopwatch.ElapsedMilliseconds > milliseconds)
                {
                    return false;
                }
                Thread.Sleep(50);
            }
            return true;
        }

        /// <summary>Creates the form as Program does and shows it, so its Load handler runs.</summary>
        public static T Show<T>() where T : Form, new()
        {
            return Run(() =>
            {
                var form = new T();
                form.Show();
                return form;
            });
        }

        public static void Close(Form form)
        {
            Run(() =>
            {
                form.Close();
                form.Dispose();
            });
        }

        /// <summary>The open form of the given type name, or null.</summary>
        public static Form OpenForm(string typeName)
        {
            return Run(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.GetType().Name == typeName));
        }

        public static T Get<T>(object target, string field)
        {
            return Run(() => (T)target.GetType().GetField(field, Members).GetValue(target));
        }

        public static void Set(object target, string field, object value)
        {
            Run(() => target.GetType().GetField(field, Members).SetValue(target, value));
        }

        /// <summary>Calls a (private) method on the UI thread; the first overload with that many parameters.</summary>
        public static object Call(object target, string method, params object[] arguments)
        {
            return Run(() =>
            {
                MethodInfo info = target.GetType().GetMethods(Members).First(m => m.Name == method && m.GetParameters().Length == arguments.Length);
                try
                {
                    return info.Invoke(target, arguments);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    throw;
                }
            });
        }

        /// <summary>Opens Form1 and connects it, as a user would, through the port list and Connect.</summary>
        public static Form1 Connect(Device device)
        {
            Form1 form = Show<Form1>();
            Run(() => Get<ComboBox>(form, "cbPort").Text = device.Link);
            Click(form, "ComConnect_Click");
            return form;
        }

        /// <summary>The text of a control or status bar label held in a field.</summary>
        public static string Text(object target, string field)
        {
            object control = Get<object>(target, field);
            return Run(() => control is ToolStripItem ? ((ToolStripItem)control).Text : ((Control)control).Text);
        }

        public static void SetText(object target, string field, string text)
        {
            Control control = Get<Control>(target, field);
            Run(() => control.Text = text);
        }

        public static string[] Items(object target, string listBox)
        {
            ListBox box = Get<ListBox>(target, listBox);
            return Run(() => box.Items.Cast<object>().Select(item => item.ToString()).ToArray());
        }

        /// <summary>Calls an event handler such as "ComConnect_Click" with (null, EventArgs.Empty).</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Queues answers for the next modal dialogs, in order: a DialogResult closes the dialog with it,
        /// a string clicks the button with that Name or Text, a rooted path is typed into a file dialog's name box and
        /// accepted. Without a queued answer a dialog gets OK.
        /// </summary>
        public static void Answer(params object[] next)
        {
            Run(() =>
            {
                foreach (object answer in next)
                {
                    answers.Enqueue(answer);
                }
            });
        }

        static void AnswerDialogs()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                if (!form.Modal || !form.Visible || !answered.Add(form))
                {
                    continue;
                }
                FieldInfo text = form.GetType().GetField("msgbox_text", Members);
                Messages.Add(text != null ? (string)text.GetValue(form) : form.GetType().Name);
                object answer = answers.Count > 0 ? answers.Dequeue() : DialogResult.OK;
                if (answer is DialogResult)
                {
                    form.DialogResult = (DialogResult)answer;
                }
                else if (Path.IsPathRooted((string)answer))
                {
                    Descendants(form).OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown).Text = (string)answer;
                    form.AcceptButton.PerformClick();
                }
                else
                {
                    Descendants(form).OfType<Button>().First(b => b.Name == (string)answer || b.Text == (string)answer).PerformClick();
                }
            }
        }

        static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Descendants(child))
                {
                    yield return grandchild;
                }
            }
        }
    }

    /// <summary>The device stand-in (stubs/device.py) on a free /dev/ttyUSB link; stopped with SIGTERM on Dispose.</summary>
    public sealed class Device : IDisposable
    {
        public static readonly string Root = FindRoot();
        static readonly List<Device> running = new List<Device>();
        readonly Process process;
        public readonly string Link;
        public readonly string LogFile = Path.GetTempFileName();

        static Device()
        {
            AppDomain.CurrentDomain.ProcessExit += (sender, e) =>
            {
                foreach (Device device in running.ToArray())
                {
                    device.Dispose();
                }
            };
        }

        /// <summary>Starts the stand-in with extra arguments, e.g. "--mode MAN --typid 3B", and waits for "ready".</summary>
        public Device(string arguments = "")
        {
            int number = 0;
            while (File.Exists("/dev/ttyUSB" + number))
            {
                number++;
            }
            Link = "/dev/ttyUSB" + number;
            var start = new ProcessStartInfo("python3", string.Format("-u \"{0}\" --link {1} --log \"{2}\" {3}", Path.Combine(Root, "stubs", "device.py"), Link, LogFile, arguments))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            process = Process.Start(start);
            running.Add(this);
            string line;
            while ((line = process.StandardOutput.ReadLine()) != null && !line.StartsWith("ready"))
            {
            }
            if (line == null)
            {
                throw new InvalidOperationException("device stand-in exited before ready");
            }
            new Thread(() => process.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
        }

        /// <summary>Every command line the stand-in received so far.</summary>
        public string[] Received
        {
            get { return File.ReadAllLines(LogFile); }
        }

        public void Dispose()
        {
            if (!running.Remove(this))
            {
                return;
            }
            if (!process.HasExited)
            {
                Process.Start("kill", process.Id.ToString()).WaitForExit();
                if (!process.WaitForExit(5000))
                {
                    process.Kill();
                }
            }
            File.Delete(LogFile);
        }

        static string FindRoot()
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "stubs")))
            {
                directory = Path.GetDirectoryName(directory);
            }
            return directory;
        }
    }
}
