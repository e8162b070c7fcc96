using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PanelManager.Tests
{
    /// <summary>
    /// Runs the program as its start command does, Program.Main on a thread of its own (which also
    /// makes it the entry assembly that Zenbeto.Assembly reads), and works its forms from the test
    /// thread as a user would.
    /// </summary>
    static class App
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Every start runs on this one thread: under Mono a UI thread started after another has
        /// ended gets no more events.
        /// </summary>
        static Thread program;
        static AutoResetEvent start = new AutoResetEvent(false);
        static ManualResetEvent ended = new ManualResetEvent(true);

        public static void Launch()
        {
            if (program == null)
            {
                program = new Thread(delegate ()
                {
                    while (start.WaitOne())
                    {
                        AppDomain.CurrentDomain.ExecuteAssemblyByName(typeof(MainForm).Assembly.GetName());
                        ended.Set();
                    }
                });
                program.SetApartmentState(ApartmentState.STA);
                program.IsBackground = true;
                program.Start();
            }
            ended.Reset();
            start.Set();
        }

        /// <summary>
        /// Starts the program and returns its main window once the splash has gone.
        /// </summary>
        public static MainForm Start()
        {
            Launch();
            MainForm form = Wait(() => Find<MainForm>());
            return Wait(() => On(form, () => form.Enabled) ? form : null);
        }

        /// <summary>
        /// File > Exit, then waits for Program.Main to return.
        /// </summary>
        public static void Exit(MainForm form)
        {
            Click(form, "tsmiExit");
            if (!ended.WaitOne(10000))
                throw new TimeoutException("the program did not end");
            // The process would end here, and the statics that the next start finds with it
            typeof(MainForm).GetField("_deviceConnected", Any).SetValue(null, false);
            object serialManager = Get<object>(typeof(MainForm), "serialManager");
            serialManager.GetType().GetField("EventStepProgress", Any).SetValue(serialManager, null);
        }

        public static void ExitIfRunning()
        {
            MainForm form = Find<MainForm>();
            if (!ended.WaitOne(0) && form != null)
                Exit(form);
        }

        public static T Wait<T>(Func<T> probe) where T : class
        {
            for (int i = 0; i < 600; i++)
            {
                T found = probe();
                if (found != null)
                    return found;
                Thread.Sleep(50);
            }
            throw new TimeoutException("waited 30 s for " + typeof(T).Name);
        }

        public static T Find<T>() where T : Form
        {
            return Find<T>(form => form is T && !form.IsDisposed);
        }

        public static T On<T>(Control control, Func<T> f)
        {
            return (T)control.Invoke(f);
        }

        public static T Get<T>(object owner, string name)
        {
            Type type = owner as Type ?? owner.GetType();
            return (T)type.GetField(name, Any).GetValue(owner is Type ? null : owner);
        }

        public static string[] Items(ComboBox combo)
        {
            string[] items = new string[combo.Items.Count];
            combo.Items.CopyTo(items, 0);
            return items;
        }

        public static string Text(Form form, string name)
        {
            return On(form, () => Get<Control>(form, name).Text);
        }

        /// <summary>
        /// Clicks a button or menu item of the form and waits for its handler to return.
        /// </summary>
        public static void Click(Form form, string name)
        {
            form.Invoke(clicker(form, name));
        }

        /// <summary>
        /// Clicks, then closes the message box that the handler shows and returns its text.
        /// </summary>
        public static string ClickForMessage(Form form, string name)
        {
            IAsyncResult done = form.BeginInvoke(clicker(form, name));
            string text = Message();
            form.EndInvoke(done);
            return text;
        }

        public static string Message()
        {
            Form box = Wait(() => Find<Form>(f => f.GetType().Name == "MessageBoxForm" && f.Visible));
            string text = Get<string>(box, "msgbox_text");
            box.Invoke((MethodInvoker)box.Close);
            return text;
        }

        static T Find<T>(Predicate<Form> match) where T : Form
        {
            try
            {
                foreach (Form form in Application.OpenForms)
                    if (match(form))
                        return (T)form;
            }
            catch (InvalidOperationException) { }
            return null;
        }

        static MethodInvoker clicker(Form form, string name)
        {
            object item = Get<object>(form, name);
            return delegate
            {
                if (item is Button)
                    ((Button)item).PerformClick();
                else  // a menu item whose menu is not open: as the menu would on a click
                    item.GetType().GetMethod("OnClick", Any).Invoke(item, new object[] { EventArgs.Empty });
            };
        }
    }
}
