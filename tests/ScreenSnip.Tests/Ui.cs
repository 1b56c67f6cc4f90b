using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ScreenSnip.Properties;

namespace ScreenSnip.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread against a Form1 shown as Main shows it, with an empty
    /// profile and no Temp or ScreenCopy folder. The log that Form1 closes on exit is reopened
    /// for the next test. Controls are reached through the designer's fields.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static void Run(Action<Form1> test, Action setup = null)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    if (Form1.Output000.BaseStream == null)
                        Form1.Output000 = new StreamWriter("000.txt", true);
                    foreach (var dir in new[] { "Temp", "ScreenCopy" })
                        if (Directory.Exists(dir)) Directory.Delete(dir, true);
                    // Mono keeps the user settings in <local data>/<company>/<exe>_<evidence>/user.config.
                    var data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                    if (Directory.Exists(data))
                        foreach (var company in Directory.GetDirectories(data))
                            foreach (var dir in Directory.GetDirectories(company, "ScreenSnip.Tests_*"))
                                File.Delete(Path.Combine(dir, "user.config"));
                    Settings.Default.Reload();
                    setup?.Invoke();
                    var form1 = new Form1();
                    form1.Show();
                    Application.DoEvents();
                    try { test(form1); }
                    finally
                    {
                        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                            form.Dispose();
                    }
                }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }

        /// <summary>Pumps messages until the condition holds, for at most ten seconds.</summary>
        public static bool Wait(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public static T Field<T>(object owner, string name)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var field = type.GetField(name, Members);
                if (field != null) return (T)field.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static void Click(object owner, string item)
        {
            Field<ToolStripItem>(owner, item).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Raises a component's own event through its On... method.</summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            try
            {
                target.GetType().GetMethod(method, Members, null, new[] { e.GetType() }, null)
                    .Invoke(target, new object[] { e });
            }
            catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
            Application.DoEvents();
        }

        public static MouseEventArgs Mouse(int x, int y, int clicks = 1) =>
            new MouseEventArgs(MouseButtons.Left, clicks, x, y, 0);

        /// <summary>Presses, moves and releases; render paints the control while the button is down.</summary>
        public static void Drag(Control control, int x1, int y1, int x2, int y2, bool render = false)
        {
            Raise(control, "OnMouseDown", Mouse(x1, y1));
            Raise(control, "OnMouseMove", Mouse(x2, y2));
            if (render) Render(control);
            Raise(control, "OnMouseUp", Mouse(x2, y2));
        }

        public static void DoubleClick(Control control, int x, int y) =>
            Raise(control, "OnMouseDoubleClick", Mouse(x, y, 2));

        public static void Key(Control control, Keys key, bool down = true) =>
            Raise(control, down ? "OnKeyDown" : "OnKeyUp", new KeyEventArgs(key));

        /// <summary>
        /// Runs the action and answers each modal dialog it shows with its cancel button, or by
        /// closing it. Mono's file dialog can hang when cancelled at once, so answers wait a second.
        /// Returns the dialogs' type names in order.
        /// </summary>
        public static List<string> Dialogs(Action action)
        {
            var seen = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 1000 })
            {
                timer.Tick += (s, e) =>
                {
                    foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        seen.Add(form.GetType().Name);
                        if (form.CancelButton != null) form.CancelButton.PerformClick();
                        else form.Close();
                    }
                };
                timer.Start();
                action();
            }
            return seen;
        }

        public static Bitmap Render(Control control)
        {
            var bitmap = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bitmap, new Rectangle(Point.Empty, control.Size));
            return bitmap;
        }

        public static Bitmap LoadPng(params string[] path) =>
            new Bitmap(new MemoryStream(File.ReadAllBytes(Path.Combine(path))));

        public static (int, int, int, int) Box(RectangleList r) => (r.X1, r.Y1, r.Width, r.Height);

        public static (int, int, int, int) Box(EllipseList e) => (e.X1, e.Y1, e.Width, e.Height);

        public static (int, int, int, int) Ends(LineList l) => (l.X1, l.Y1, l.X2, l.Y2);
    }
}
