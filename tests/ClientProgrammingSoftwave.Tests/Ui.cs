using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using ClientProgrammingSoftwave;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ClientProgrammingSoftwave.Tests
{
    /// <summary>Drives the program's forms as a user would, reaching private members by reflection.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object owner, string field)
        {
            Type type = owner.GetType();
            while (type.GetField(field, All) == null)
            {
                type = type.BaseType;
            }
            return (T)type.GetField(field, All).GetValue(owner);
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows Forms does.</summary>
        public static void Raise(Control control, string onMethod, EventArgs e)
        {
            control.GetType().GetMethod(onMethod, All, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types text key by key: a key goes in where the KeyPress handlers leave it unhandled.</summary>
        public static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                KeyPressEventArgs key = new KeyPressEventArgs(c);
                Raise(control, "OnKeyPress", key);
                if (!key.Handled)
                {
                    control.Text += c;
                }
            }
        }

        public static DataRow Device { get { return MainForm.dtDeviceInfo.Rows[0]; } }
        public static DataRow General { get { return MainForm.dtBaseConfigInfo.Rows[0]; } }
        public static DataTable Channels { get { return MainForm.listChannelInfo[0]; } }

        /// <summary>A main window as at a start: the static tables are new, as in a new process.</summary>
        public static MainForm Start()
        {
            MainForm.dtDeviceInfo = new DataTable();
            MainForm.dtBaseConfigInfo = new DataTable();
            MainForm.listChannelInfo = new List<DataTable>();
            MainForm.channelNum = 0;
            MainForm.ConfSave = 0;
            MainForm form = new MainForm();
            form.Show();
            Pump(200);
            return form;
        }

        /// <summary>Ends a main window without its quit question.</summary>
        public static void Stop(MainForm form)
        {
            if (!form.IsDisposed)
            {
                using (new Operator())
                {
                    form.Close();
                }
                form.Dispose();
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void Click(object owner, string item)
        {
            object target = Get<object>(owner, item);
            if (target is ToolStripItem)
            {
                ((ToolStripItem)target).PerformClick();
            }
            else
            {
                ((Button)target).PerformClick();
            }
        }

        public static string TempFile(string name)
        {
            string dir = Path.Combine(Path.GetTempPath(), "cps-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it is in use: a Windows Forms timer finds them in
    /// Application.OpenForms. Message boxes are answered with Answer (OK by default) and their
    /// texts kept in Messages; other dialogs go to the first responder that takes them.
    /// </summary>
    sealed class Operator : IDisposable
    {
        public readonly List<string> Messages = new List<string>();
        public Func<string, DialogResult> Answer = text => DialogResult.OK;
        readonly List<Func<Form, bool>> responders = new List<Func<Form, bool>>();
        readonly HashSet<Form> done = new HashSet<Form>();
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        readonly Stopwatch watch = Stopwatch.StartNew();

        public Operator(params Func<Form, bool>[] responders)
        {
            this.responders.AddRange(responders);
            timer.Tick += delegate { Look(); };
            timer.Start();
        }

        void Look()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                // a dialog still open after a minute is cancelled, so that a broken job fails, not hangs
                if (form.Modal && watch.ElapsedMilliseconds > 60000)
                {
                    form.DialogResult = DialogResult.Cancel;
                }
                if (!form.Visible || done.Contains(form))
                {
                    continue;
                }
                if (form.GetType().Name == "MessageBoxForm")
                {
                    string text = Ui.Get<string>(form, "msgbox_text");
                    Messages.Add(text);
                    done.Add(form);
                    form.DialogResult = Answer(text);
                }
                else if (responders.Any(take => take(form)))
                {
                    done.Add(form);
                }
            }
        }

        /// <summary>A responder for dialogs of type T.</summary>
        public static Func<Form, bool> On<T>(Action<T> act) where T : Form
        {
            return form =>
            {
                if (!(form is T))
                {
                    return false;
                }
                act((T)form);
                return true;
            };
        }

        /// <summary>A responder for a file dialog: the path typed in, then its Open or Save button.</summary>
        public static Func<Form, bool> File(FileDialog dialog, string path)
        {
            return form =>
            {
                if (!form.Controls.Contains(Ui.Get<Control>(dialog, "openSaveButton")))
                {
                    return false;
                }
                Ui.Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Ui.Get<Button>(dialog, "openSaveButton").PerformClick();
                return true;
            };
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }
}
