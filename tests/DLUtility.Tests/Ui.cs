using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DLUtility.Tests
{
    /// <summary>
    /// Drives the program as a user would, from a timer on the test's thread: LoadLogData, when it
    /// opens, is handed to Script and closed after it; message boxes are answered from Answers
    /// ("OK" when it is empty) and their texts kept in Messages; file dialogs get the next of Files.
    /// Any other window is an error. Mono's timer doesn't tick again while its handler runs, so a
    /// second timer answers the windows that open while Script runs.
    /// </summary>
    public sealed class Ui : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public readonly Queue<string> Answers = new Queue<string>();
        public readonly Queue<string> Files = new Queue<string>();
        public Action<LoadLogData> Script = form => { };
        public LoadLogData Window;
        public readonly Main Main = new Main();
        private readonly Timer _Timer;
        private readonly HashSet<Form> _Seen = new HashSet<Form>();
        private Exception _Error;

        /// <summary>
        /// Starts as the program starts: a new Main, and no log settings read yet.
        /// </summary>
        public Ui()
        {
            // The expected texts are written with "." decimals, whatever the machine's culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.InvariantCulture;
            Main.DLConfigStatus = new DL_ConfigStatus();
            Main.Show();
            _Seen.Add(Main);
            _Timer = StartTimer();
        }

        private Timer StartTimer()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += Tick;
            timer.Start();
            return timer;
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static void Click(Control parent, string name)
        {
            Get<Button>(parent, name).PerformClick();
        }

        /// <summary>
        /// Clicks a button of Main, lets the windows it opens be answered, and rethrows what failed there.
        /// </summary>
        public void Press(string name)
        {
            Click(Main, name);
            if (_Error != null)
                throw new Exception("While the windows were answered", _Error);
        }

        public void Connect(string port)
        {
            Get<ComboBox>(Main, "cbboxPort").Text = port;
            Press("btnConnect");
        }

        private static object Field(object owner, string name)
        {
            Type type = owner.GetType();
            while (type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) == null)
                type = type.BaseType;
            return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private void Tick(object sender, EventArgs e)
        {
            Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && !_Seen.Contains(f));
            if (form == null)
                return;
            _Seen.Add(form);
            try
            {
                if (form is LoadLogData)
                {
                    Window = (LoadLogData)form;
                    using (StartTimer())
                        Script(Window);
                    form.Close();
                }
                else if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)Field(form, "msgbox_text"));
                    string answer = Answers.Count > 0 ? Answers.Dequeue() : "OK";
                    ((Button[])Field(form, "buttons")).First(b => b != null && b.Text.Replace("&", "") == answer).PerformClick();
                }
                else if (form.GetType().Name == "DialogForm")
                {
                    object dialog = Field(form, "owner");
                    ((ComboBox)Field(dialog, "fileNameComboBox")).Text = Files.Dequeue();
                    ((Button)Field(dialog, "openSaveButton")).PerformClick();
                    _Seen.Remove(form); // the dialog shows the same window again next time
                }
                else
                    throw new Exception("Unexpected window: " + form.Text);
            }
            catch (Exception ex)
            {
                _Error = _Error ?? ex;
                form.Close();
            }
        }

        public void Dispose()
        {
            _Timer.Dispose();
            Main.Close();
        }
    }
}
