using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Logodesignfinal.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread with a message loop, as the program runs, and
    /// answers modal dialogs (welcome, message boxes) through Answer.
    /// </summary>
    public static class Ui
    {
        static Form host;
        static readonly ManualResetEvent ready = new ManualResetEvent(false);

        /// <summary>Called with each modal form that opens; it closes the form or leaves it.</summary>
        public static Action<Form> Answer;

        /// <summary>
        /// Started on first use, not in a static constructor: the UI thread reads this class's
        /// statics, which would wait for the constructor to finish.
        /// </summary>
        static void Start()
        {
            Thread t = new Thread(() =>
            {
                host = new Form { ShowInTaskbar = false, Opacity = 0 };
                host.Load += (s, e) => ready.Set();
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                    {
                        if (f.Modal && f.Visible && Answer != null)
                        {
                            Answer(f);
                            break;
                        }
                    }
                };
                timer.Start();
                Application.Run(host);
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        /// <summary>
        /// Runs a on the UI thread and waits for it (BeginInvoke: Mono's Invoke may run the
        /// delegate on the calling thread).
        /// </summary>
        public static void Run(Action a)
        {
            if (host == null)
            {
                Start();
            }
            Exception err = null;
            host.EndInvoke(host.BeginInvoke((MethodInvoker)(() =>
            {
                try { a(); }
                catch (Exception ex) { err = ex; }
            })));
            if (err != null)
            {
                throw new Exception("on the UI thread: " + err.Message, err);
            }
        }

        /// <summary>Closes message boxes with their default button and every other modal form as cancelled.</summary>
        public static void CloseAll(Form f)
        {
            f.DialogResult = DialogResult.Cancel;
            f.Close();
        }

        public static T Get<T>(object o, string name)
        {
            Type t = o.GetType();
            while (t != null)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(o);
                PropertyInfo p = t.GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (p != null) return (T)p.GetValue(o, null);
                t = t.BaseType;
            }
            throw new MissingMemberException(o.GetType().Name, name);
        }

        public static object Call(object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            throw new MissingMethodException(o.GetType().Name, name);
        }

        public static void Click(object o, string name)
        {
            object c = Get<object>(o, name);
            if (c is ToolStripItem) ((ToolStripItem)c).PerformClick();
            else ((Button)c).PerformClick();
        }

        /// <summary>Clicks the button of a modal form (a message box's Yes, No, OK …) by its text.</summary>
        public static void Press(Form f, string text)
        {
            foreach (Control c in All(f))
            {
                if (c is Button && c.Text.Replace("&", "") == text)
                {
                    ((Button)c).PerformClick();
                    return;
                }
            }
            throw new InvalidOperationException("no button " + text + " on " + f.Text);
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in All(c)) yield return d;
            }
        }

        /// <summary>
        /// Starts the main window as the program does without a file argument; the welcome
        /// dialog then makes a blank canvas of the given size in mm (or is closed when w is 0).
        /// Message boxes are answered No/OK unless a test sets Answer itself.
        /// </summary>
        public static mainform Start(int w = 60, int h = 90)
        {
            typeof(mainform).Assembly.GetType("Logodesignfinal.Program").GetField("filename").SetValue(null, null);
            Answer = f =>
            {
                if (f is WelcomeForm)
                {
                    if (w == 0) { CloseAll(f); return; }
                    Get<NumericUpDown>(f, "numericUpDown_Width").Value = w;
                    Get<NumericUpDown>(f, "numericUpDown_Height").Value = h;
                    Click(f, "button_Create");
                }
                else
                {
                    Dismiss(f);
                }
            };
            mainform m = new mainform();
            m.Show();
            Pump();
            return m;
        }

        /// <summary>Answers a message box No (or OK) and cancels any other dialog.</summary>
        public static void Dismiss(Form f)
        {
            foreach (string t in new[] { "No", "OK" })
            {
                foreach (Control c in All(f))
                {
                    if (c is Button && c.Text.Replace("&", "") == t) { ((Button)c).PerformClick(); return; }
                }
            }
            CloseAll(f);
        }

        static readonly System.Collections.Generic.List<Form> kept = new System.Collections.Generic.List<Form>();

        /// <summary>
        /// Hides a main window a test has finished with and keeps it: destroying windows during
        /// the run lets GDI+ objects that the program never disposes be finalized after their
        /// window, which libgdiplus has been seen to answer with a double free.
        /// </summary>
        public static void Done(Form m)
        {
            m.Hide();
            kept.Add(m);
        }

        public static void Pump()
        {
            for (int i = 0; i < 5; i++) Application.DoEvents();
        }
    }
}
