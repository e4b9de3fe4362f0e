// Stand-in for the Infragistics dock manager (Infragistics.Win.UltraWinDock). The designer
// already places each pane's control in a DockableWindow inside a WindowDockingArea; the panes
// of a dock area with more than one pane form a tabbed group: at EndInit their windows move
// into the pages of a tab control (the tab text is the pane's Text), and picking a tab shows it.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop, DockedBottom, Floating }

    public enum ChildPaneStyle { HorizontalSplit, VerticalSplit, TabGroup, VSNetTabbedDocuments }

    public enum Location { Top, Bottom, Left, Right, Floating }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
        public PaneSettings Settings { get; } = new PaneSettings();
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal TabPage Tab;

        /// <summary>
        /// The ids and indexes are ignored in this stub, which links a pane only through its
        /// Control's parent window; Infragistics uses them to place the pane in its docked and
        /// floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>True when the pane is in a tabbed group and its tab is the one shown.</summary>
        public bool IsSelectedTab => Tab != null && ((TabControl)Tab.Parent).SelectedTab == Tab;
    }

    public class DockAreaPane
    {
        /// <summary>
        /// The location and id are ignored here, so the area docks nowhere by itself; Infragistics
        /// docks the area at the given side of the host.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public Guid DockedBefore { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
        public Size Size { get; set; }
        public Size UnfilledSize { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
        {
            container.Add(this);
        }

        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public Control HostControl { get; set; }
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromControl(Control control)
        {
            return DockAreas.SelectMany(area => area.Panes).OfType<DockableControlPane>().FirstOrDefault(pane => pane.Control == control);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            foreach (DockAreaPane area in DockAreas.Where(a => a.Panes.Count > 1))
            {
                List<DockableControlPane> panes = area.Panes.OfType<DockableControlPane>().ToList();
                Control dockingArea = panes[0].Control.Parent.Parent;
                var tabs = new TabControl { Dock = DockStyle.Fill };
                foreach (DockableControlPane pane in panes)
                {
                    Control window = pane.Control.Parent;
                    window.Dock = DockStyle.Fill;
                    pane.Tab = new TabPage(pane.Text) { Name = pane.Key };
                    pane.Tab.Controls.Add(window);
                    tabs.TabPages.Add(pane.Tab);
                }
                dockingArea.Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
