using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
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

        /// <summary>Opens the screen on the UI thread, runs the check on it, and disposes it.</summary>
        public static void OnScreen(Action<Screen> check)
        {
            Run(() =>
            {
                Screen screen = Open();
                try
                {
                    check(screen);
                }
                finally
                {
                    screen.Form.Dispose();
                }
            });
        }

        public Form Form => lForm;
        public EpiTransaction Trans => lTrans;
        public EpiTextBox Key => Find<EpiTextBox>("txtKeyField");
        public EpiTextBox Description => Find<EpiTextBox>("txtDescription");
        public EpiUltraGrid Grid => Find<EpiUltraGrid>("grdList");
        public TreeView Tree => All(Form).OfType<EpiTreeView>().First();
        public ComboBox Combo => All(Form).OfType<EpiCombo>().First();
        public TabControl Tabs => All(Form).OfType<TabControl>().First();
        public string Status => lTrans.StatusPanel.Text;

        /// <summary>The loaded rows, as the list grid shows them.</summary>
        public DataRowView[] Rows => Grid.Rows.Cast<DataGridViewRow>().Select(row => (DataRowView)row.DataBoundItem).ToArray();

        public static string NewKey() => "K" + Guid.NewGuid().ToString("N").Substring(0, 7);

        /// <summary>A record made on the screen: New, key and description typed, Save.</summary>
        public string Add(string description)
        {
            string key = NewKey();
            Click("NewTool");
            Key.Text = key;
            Description.Text = description;
            Click("SaveTool");
            return key;
        }

        /// <summary>The description that the server holds for the key, or null.</summary>
        public static string Stored(string key)
        {
            var adapter = new Erp.Adapters.PackClssAdapter(null);
            try
            {
                adapter.GetByID(key);
                return (string)adapter.PackClssData.PackClss.Rows[0]["Description"];
            }
            catch (InvalidOperationException)
            {
                return null;
            }
        }

        /// <summary>The key field's text box loses focus to the description, as when the user leaves it.</summary>
        public void LeaveKey(string text)
        {
            Key.Focus();
            Key.Text = text;
            Description.Focus();
            Application.DoEvents();
        }

        public Control Focused
        {
            get
            {
                Control active = Form;
                while (active is ContainerControl container && container.ActiveControl != null)
                {
                    active = container.ActiveControl;
                }
                return active;
            }
        }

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

        /// <summary>A key pressed in the control, as the message loop hands it on.</summary>
        public static void Press(Control control, Keys key)
        {
            Message message = Message.Create(control.Handle, 0x100, (IntPtr)key, IntPtr.Zero);
            if (!control.PreProcessMessage(ref message))
            {
                control.WindowTarget.OnMessage(ref message);
            }
            Application.DoEvents();
        }

        public void Click(string toolKey)
        {
            All(Form).OfType<ToolStrip>().SelectMany(strip => Items(strip.Items)).First(item => item.Name == toolKey).PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items) =>
            items.Cast<ToolStripItem>().SelectMany(item => new[] { item }.Concat(item is ToolStripDropDownItem menu ? Items(menu.DropDownItems) : new ToolStripItem[0]));

        /// <summary>Answers the next modal dialog from inside its own message loop; the dialog's text.</summary>
        public static Func<string> Answer(Action<Form> answer)
        {
            string shown = null;
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog != null)
                {
                    timer.Dispose();
                    shown = dialog.Text;
                    answer(dialog);
                }
            };
            timer.Start();
            return () => { timer.Dispose(); return shown; };
        }

        /// <summary>Answers the search dialog: the rows of these keys chosen, then OK; none given: Cancel.</summary>
        public static Func<string> Choose(params string[] keys)
        {
            return Answer(dialog =>
            {
                DataGridView results = All(dialog).OfType<DataGridView>().Single();
                results.ClearSelection();
                foreach (DataGridViewRow row in results.Rows)
                {
                    row.Selected = keys.Contains(((DataRowView)row.DataBoundItem)["PkgClass"]);
                }
                All(dialog).OfType<Button>().Single(b => b.Name == (keys.Length > 0 ? "btnOK" : "btnCancel")).PerformClick();
            });
        }

        public T Find<T>(string name) where T : Control => All(Form).OfType<T>().First(c => c.Name == name);
    }
}
