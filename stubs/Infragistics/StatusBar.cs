// Stand-in for the Infragistics status bar (Infragistics.Win.UltraWinStatusBar), on a
// Windows Forms StatusStrip: one label a panel; Date and Time panels show the clock.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Fixed, Automatic, Spring }

    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel : IKeyedItem
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel { TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public string Key { get; set; }
        public PanelStyle Style { get; set; }

        public PanelSizingMode SizingMode
        {
            // A Fixed sizing mode reads back as Automatic in this stub, since only Spring is kept;
            // Infragistics keeps the mode that was set.
            get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; }
            set { Label.Spring = value == PanelSizingMode.Spring; }
        }

        public string Text
        {
            get { return Label.Text; }
            set { Label.Text = value; }
        }
    }

    public class UltraStatusPanelsCollection : KeyedItems<UltraStatusPanel>
    {
        private readonly UltraStatusBar bar;

        internal UltraStatusPanelsCollection(UltraStatusBar bar)
        {
            this.bar = bar;
        }

        protected override void InsertItem(int index, UltraStatusPanel item)
        {
            base.InsertItem(index, item);
            bar.Items.Insert(index, item.Label);
        }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer { Interval = 1000 };

        public UltraStatusBar()
        {
            Panels = new UltraStatusPanelsCollection(this);
            clock.Tick += (sender, e) => ShowClock();
        }

        public UltraStatusPanelsCollection Panels { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            ShowClock();
            clock.Start();
        }

        private void ShowClock()
        {
            foreach (UltraStatusPanel panel in Panels)
            {
                if (panel.Style == PanelStyle.Date)
                {
                    panel.Text = DateTime.Now.ToShortDateString();
                }
                else if (panel.Style == PanelStyle.Time)
                {
                    panel.Text = DateTime.Now.ToShortTimeString();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                clock.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
