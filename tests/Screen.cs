using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Ice.Lib.Framework;

namespace PackClssEntry.Tests
{
    /// <summary>Starts the screen as Main does (Launch makes the transaction and the form) and drives it.</summary>
    public class Screen : Ice.Lib.App.Launch
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Screen()
        {
            var thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>Runs a test's body on the one thread that WinForms wants.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public Form Form => lForm;
        public EpiTransaction Trans => lTrans;

        public static Screen Open()
        {
            var screen = new Screen();
            screen.InitializeLaunch();
            screen.lForm.Show();
            Application.DoEvents();
            return screen;
        }

        public static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));

        public T Find<T>(string name) where T : Control => All(Form).OfType<T>().First(c => c.Name == name);
    }
}
