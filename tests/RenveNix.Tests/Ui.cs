using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalraNex;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenveNix.Tests
{
    /// <summary>
    /// Starts the program once as a user does (its Main on a UI thread of its own) and drives its
    /// Form1, or a new Form1 shown on the same UI thread, and the windows they open, from the test
    /// thread. The program makes one Form1 per run, and so do the tests but where a test needs
    /// the form as it starts.
    /// </summary>
    sealed class Ui : IDisposable
    {
        public static readonly string Run = Environment.GetEnvironmentVariable("RENVENIX_RUN") ?? "/tmp/renvenix";
        static readonly Lazy<Form1> main = new Lazy<Form1>(() =>
        {
            Thread thread = new Thread(() => typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
            return (Form1)WaitFor(() => Forms().OfType<Form1>().FirstOrDefault(f => f.Visible), "main window");
        });
        public readonly Form1 Form;

        /// <param name="fresh">a new Form1, as its constructor leaves it</param>
        public Ui(bool fresh = false)
        {
            Form = !fresh ? main.Value : (Form1)main.Value.Invoke(new Func<Form1>(() =>
            {
                Form1 form = new Form1();
                form.Show();
                return form;
            }));
            Do(() => Get<TextBox>("textBoxMain").Text = "");
        }

        public static Form[] Forms()
        {
            while (true)
            {
                try { return Application.OpenForms.Cast<Form>().ToArray(); }
                catch (InvalidOperationException) { }
            }
        }

        public static T WaitFor<T>(Func<T> found, string what, int seconds = 60) where T : class
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.Elapsed.TotalSeconds < seconds)
            {
                T result = found();
                if (result != null)
                    return result;
                Thread.Sleep(100);
            }
            throw new TimeoutException("waited for " + what + "; open: " + string.Join(", ", Forms().Select(f => f.Text + (f.Visible ? "" : " (hidden)")))
                + "; log: " + string.Join("\n", Forms().OfType<Form1>().Select(f => Get<TextBox>(f, "textBoxMain").Text)));
        }

        public static T Get<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

        public T Get<T>(string name) where T : Control => Get<T>(Form, name);

        public void Do(Action action) => Form.Invoke(action);

        public T Read<T>(Func<T> read) => (T)Form.Invoke(read);

        /// <summary>Clicks without waiting, since a click may open a modal box. A tab page just
        /// picked may show its buttons a moment later, and a hidden button takes no click.</summary>
        public static void Click(Button button)
        {
            WaitFor(() => (bool)button.Invoke(new Func<bool>(() => button.CanSelect)) ? button : null, "button " + button.Name);
            button.BeginInvoke(new Action(button.PerformClick));
        }

        public void Click(string button) => Click(Get<Button>(button));

        public string Log => Read(() => Get<TextBox>("textBoxMain").Text);

        public string WaitLog(string text, int seconds = 120) => WaitFor(() =>
        {
            string log = Log;
            return log.Contains(text) ? log : null;
        }, "log line " + text, seconds);

        /// <summary>Picks the listed port whose name the program shows as e.g. "/de41".</summary>
        public void PickPort(string combo, string port) => Do(() =>
        {
            ComboBox box = Get<ComboBox>(combo);
            box.SelectedItem = box.Items.Cast<string>().Single(item => item.TrimEnd('\0') == port);
        });

        /// <summary>Waits for a message box with this caption and presses the button.</summary>
        public static string Answer(string caption, string button)
        {
            Form box = WaitFor(() => Forms().FirstOrDefault(f => f.Text == caption && f.Visible), "box " + caption);
            // Mono's message box paints its text and keeps it in this field
            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            Click((Button)box.Invoke(new Func<Button>(() => box.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button))));
            WaitFor(() => Forms().Contains(box) ? null : box, "box closed " + caption);
            return text;
        }

        public static string TempFile(byte[] content)
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            File.WriteAllBytes(path, content);
            return path;
        }

        public void Dispose()
        {
            if (Form != main.Value)
                Do(() => Form.Close());
        }
    }
}
