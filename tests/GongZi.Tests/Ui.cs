using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace GongZi.Tests
{
    /// <summary>
    /// Drives forms the way a user would: calls their own handlers and answers their modal dialogs.
    /// </summary>
    internal static class Ui
    {
        private const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Answers the next modal dialogs in turn, each with a DialogResult that closes it or an
        /// Action&lt;Form&gt; that works on it (and may open and answer further dialogs). Stopping the
        /// returned timer drops the answers not yet given.
        /// </summary>
        public static Timer Answer(params object[] answers)
        {
            Queue<object> queue = new Queue<object>(answers);
            List<Form> seen = new List<Form>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !seen.Contains(x));
                if (f == null || queue.Count == 0)
                {
                    return;
                }
                seen.Add(f);
                object a = queue.Dequeue();
                if (queue.Count == 0)
                {
                    timer.Stop();
                }
                if (a is DialogResult)
                {
                    f.DialogResult = (DialogResult)a;
                }
                else
                {
                    ((Action<Form>)a)(f);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Calls a form's own (private) handler or method.
        /// </summary>
        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethods(All).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(target, args);
        }

        /// <summary>
        /// Reads a form's (private) field, such as one of its controls.
        /// </summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, All).GetValue(target);
        }
    }
}
