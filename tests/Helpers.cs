using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Reaches the forms' private members, as their own event handlers do, and answers the
    /// modal dialogs they open.
    /// </summary>
    static class Form_
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(this object o, string name, params object[] args)
        {
            foreach (MethodInfo m in o.GetType().GetMethods(All))
            {
                if (m.Name == name && m.GetParameters().Length == args.Length)
                {
                    try { return m.Invoke(o, args); }
                    catch (TargetInvocationException e) { throw e.InnerException; }
                }
            }
            throw new MissingMethodException(name);
        }

        public static T Get<T>(this object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Set(this object o, string name, object value)
        {
            o.GetType().GetField(name, All).SetValue(o, value);
        }

        public static void Fire(this object o, string handler, string sender)
        {
            o.Call(handler, o.Get<object>(sender), EventArgs.Empty);
        }

        /// <summary>
        /// Runs action; each modal dialog it opens is handed to fill and then closed with result.
        /// Returns the titles of the dialogs seen.
        /// </summary>
        public static string Answer(DialogResult result, Action action, Action<Form> fill = null)
        {
            string seen = "";
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Modal || !f.Visible) continue;
                    seen += f.Text + "\n";
                    fill?.Invoke(f);
                    f.DialogResult = result;
                    break;
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }

        /// <summary>
        /// A fresh working folder beside the tests, made current.
        /// </summary>
        public static string WorkDir()
        {
            string dir = Path.Combine(Path.GetDirectoryName(typeof(Form_).Assembly.Location), "work");
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            File.Delete(Path.Combine(Path.GetDirectoryName(dir), "OpenRTM.ini"));
            Environment.CurrentDirectory = dir;
            return dir;
        }
    }
}
