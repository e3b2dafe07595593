using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace tests
{
    /// <summary>
    /// Runs the program's windows in tests: on an STA thread as Program.Main does, with the private handlers
    /// called the way the controls call them.
    /// </summary>
    public static class ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static void Run(Action body)
        {
            Exception error = null;
            var thread = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null) throw new Exception(error.ToString());
        }

        /// <summary>
        /// The main window, shown. Its error display loop (which reads the settings every millisecond and is never
        /// stopped by the program, which has one window) is stopped when the test disposes it.
        /// </summary>
        public static garlavex.main_Form MainForm()
        {
            var form = new garlavex.main_Form();
            form.Disposed += (s, e) => Get<CancellationTokenSource>(form, "error_cts").Cancel();
            form.Show();
            return form;
        }

        public static object Call(object target, string method, params object[] args)
        {
            try
            {
                return target.GetType().GetMethod(method, All).Invoke(target, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler with no sender.
        /// </summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, null, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }

        public static void Set(object target, string field, object value)
        {
            target.GetType().GetField(field, All).SetValue(target, value);
        }

        /// <summary>
        /// Calls a handler that shows a modal dialog, closes each dialog once it is up, and returns their types.
        /// </summary>
        public static List<Type> Dialogs(Action handler)
        {
            var seen = new List<Type>();
            EventHandler idle = (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Modal && f.Visible)
                    {
                        seen.Add(f.GetType());
                        f.Close();
                    }
                }
            };
            Application.Idle += idle;
            try
            {
                handler();
            }
            finally
            {
                Application.Idle -= idle;
            }
            return seen;
        }
    }
}
