using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using datalogger;
using HidLibrary;
using Xunit;

namespace datalogger.Tests
{
    /// <summary>
    /// Runs every test body on one long-lived STA thread, the way the program runs on its UI
    /// thread, and answers the modal dialogs the form opens.
    /// </summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.IsBackground = true;
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        body();
                    }
                    catch (Exception e)
                    {
                        failure = e;
                    }
                    done.Set();
                });
                done.Wait();
            }
            if (failure != null)
            {
                throw new Exception("UI thread: " + failure.Message, failure);
            }
        }
    }

    /// <summary>
    /// One program start in a fresh working folder, with a fresh stand-in logger. Modal dialogs
    /// are recorded in Dialogs and answered: a msgbox from Answers (YES when empty), anything else
    /// by its OK button or by closing it.
    /// </summary>
    public sealed class App : IDisposable
    {
        public readonly string Dir;
        public readonly List<string> Dialogs = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public main_form Form;
        public StandInLogger Logger;
        private readonly string oldDir;
        private readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer();

        public App(bool attached = true, bool start = true, string lang = null)
        {
            oldDir = Environment.CurrentDirectory;
            Dir = Path.Combine(Path.GetTempPath(), "datalogger-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);
            Environment.CurrentDirectory = Dir;
            if (lang != null)
            {
                File.WriteAllText("lang.bin", lang);
            }
            StandInLogger.Device = Logger = new StandInLogger { Attached = attached };
            main_form.msgbox_int_select = false;
            main_form.msgbox_auto_config_select = false;
            answerer.Interval = 20;
            answerer.Tick += (s, e) => Answer();
            answerer.Start();
            if (start)
            {
                Start();
            }
        }

        public void Start()
        {
            Form = new main_form();
            Form.Show();
            Pump();
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++)
            {
                Application.DoEvents();
            }
        }

        /// <summary>A control or menu item of the form, by its field name.</summary>
        public T Get<T>(string name)
        {
            return (T)typeof(main_form).GetField(name, Any).GetValue(Form);
        }

        /// <summary>Clicks a control or menu item as a user would, hidden or not.</summary>
        public void Click(string name)
        {
            object item = Get<object>(name);
            item.GetType().GetMethod("OnClick", Any, null, new[] { typeof(EventArgs) }, null).Invoke(item, new object[] { EventArgs.Empty });
            Pump();
        }

        /// <summary>Lets the form's timers run until the condition holds or the time is up.</summary>
        public bool Wait(Func<bool> condition, int ms = 3000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>The English entry of one of the form's text tables.</summary>
        public string En(string table)
        {
            return Get<string[]>(table)[1];
        }

        /// <summary>
        /// Brings the log cycle within the stand-in logger's points (the form flags the default
        /// 20 days at 1 minute as too many) and waits for the hardware check of a connect.
        /// </summary>
        public void Connected()
        {
            Get<ComboBox>("comboBox_cycle").Text = "10";
            Assert.True(Wait(() => Get<TextBox>("textBox_barcode").Text == Logger.Serial && Get<Button>("button_write").Enabled));
        }

        public void Submit()
        {
            Connected();
            Wait(() => false, 300);
            Click("button_write");
        }

        /// <summary>The device-change notice Windows sends when a logger is plugged in or out.</summary>
        public void PlugEvent()
        {
            Message m = Message.Create(Form.Handle, main_form.WM_DEVICECHANGE, (IntPtr)(Logger.Attached ? main_form.DBT_DEVICEARRIVAL : main_form.DBT_DEVICEREMOVECOMPLETE), IntPtr.Zero);
            typeof(main_form).GetMethod("WndProc", Any).Invoke(Form, new object[] { m });
            Pump();
        }

        public bool Sent(int cmd, int expand)
        {
            return Logger.Received.Any(r => r[1] == cmd && r[2] == expand);
        }

        private const System.Reflection.BindingFlags Any = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;

        public void Type(string textBox, string text)
        {
            TextBox box = Get<TextBox>(textBox);
            foreach (char c in text)
            {
                KeyPressEventArgs press = new KeyPressEventArgs(c);
                typeof(Control).GetMethod("OnKeyPress", Any).Invoke(box, new object[] { press });
                if (!press.Handled)
                {
                    box.Select(box.TextLength, 0);
                    box.SelectedText = c.ToString();
                }
            }
            Pump();
        }

        /// <summary>
        /// Clicks a control that opens a modal window of type T, runs the test's steps inside that
        /// window while it is open, then closes it. A failure inside is rethrown here.
        /// </summary>
        public void Inside<T>(string opener, Action<T> steps) where T : Form
        {
            Exception failure = null;
            insideType = typeof(T);
            inside = window =>
            {
                try
                {
                    steps((T)window);
                }
                catch (Exception e)
                {
                    failure = e;
                }
                window.Close();
                busy.Remove(window);
            };
            Click(opener);
            if (failure != null)
            {
                throw new Exception("inside " + typeof(T).Name + ": " + failure.Message, failure);
            }
        }

        private Type insideType;
        private Action<Form> inside;
        private readonly HashSet<Form> busy = new HashSet<Form>();

        private void Answer()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().ToList())
            {
                if (dialog == Form || !dialog.Visible || !dialog.Modal || busy.Contains(dialog))
                {
                    continue;
                }
                if (inside != null && dialog.GetType() == insideType)
                {
                    // Posted rather than run here: Mono fires no timer again while its tick
                    // runs, and the steps may open message boxes that need answering.
                    Action<Form> steps = inside;
                    inside = null;
                    busy.Add(dialog);
                    dialog.BeginInvoke(new Action(() => steps(dialog)));
                    continue;
                }
                // Mono's MessageBox draws its text itself and keeps it in a private field.
                object boxText = dialog.GetType().GetField("msgbox_text", Any)?.GetValue(dialog);
                Dialogs.Add(dialog.GetType().Name + ": " + string.Join(" | ", All(dialog).Select(c => c.Text).Concat(new[] { boxText as string }).Where(t => !string.IsNullOrEmpty(t))));
                string answer = dialog is msgbox ? (Answers.Count > 0 ? Answers.Dequeue() : "button_yes") : "button_ok";
                if (answer == "remember")
                {
                    ((CheckBox)dialog.Controls.Find("checkBox_select", true).Single()).Checked = true;
                    answer = "button_yes";
                }
                Control button = dialog.Controls.Find(answer, true).FirstOrDefault();
                if (button != null)
                {
                    typeof(Control).GetMethod("OnClick", Any).Invoke(button, new object[] { EventArgs.Empty });
                }
                else
                {
                    dialog.Close();
                }
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            yield return parent;
            foreach (Control child in parent.Controls)
            {
                foreach (Control c in All(child))
                {
                    yield return c;
                }
            }
        }

        public void Dispose()
        {
            answerer.Stop();
            answerer.Dispose();
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }
            Pump();
            Environment.CurrentDirectory = oldDir;
            try
            {
                foreach (string besideDir in Directory.GetFiles(Path.GetDirectoryName(Dir)).Where(f => f.StartsWith(Dir + "\\")))
                {
                    File.Delete(besideDir);
                }
                Directory.Delete(Dir, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
