using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ScreenSnip.Properties;

namespace ScreenSnip.Tests
{
    /// <summary>
    /// Runs a test on its own STA thread against a Form1 shown as Main shows it, with default
    /// settings. The log that Form1 closes on exit is reopened for the next test.
    /// </summary>
    static class Ui
    {
        public static void Run(Action<Form1> test)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                try
                {
                    if (Form1.Output000.BaseStream == null)
                        Form1.Output000 = new StreamWriter("000.txt", true);
                    Settings.Default.Reset();
                    var form1 = new Form1();
                    form1.Show();
                    Application.DoEvents();
                    try { test(form1); }
                    finally
                    {
                        form1.formDrawing.Dispose();
                        form1.Dispose();
                    }
                }
                catch (Exception e) { failure = e; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null) ExceptionDispatchInfo.Capture(failure).Throw();
        }
    }
}
