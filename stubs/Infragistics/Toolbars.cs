// Stand-in for the Infragistics toolbars (Infragistics.Win.UltraWinToolbars), on Windows Forms
// tool strips. When the form is first shown, the manager renders its toolbars into the top dock
// area: the MainMenu toolbar as a menu bar, the others as tool strips. An instance tool takes
// caption, visibility and shortcut from the root tool of the same key; a click raises ToolClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { Standard, None, Segmented }

    public enum StateButtonMenuDisplayStyle { DisplayToolImage, DisplayCheckmark }

    public enum ToolDisplayStyle { Default, ImageAndText }

    public enum DockedPosition { Top, Bottom, Left, Right }

    public class AppearancesHolder
    {
        public Appearance Appearance { get; set; }
    }

    public class SharedProps
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// Appearances are kept but never drawn, so the created items carry no image, unlike
        /// Infragistics.
        /// </summary>
        public AppearancesHolder AppearancesLarge { get; } = new AppearancesHolder();
        public AppearancesHolder AppearancesSmall { get; } = new AppearancesHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase : IKeyedItem
    {
        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public SharedProps SharedPropsInternal { get; } = new SharedProps();
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }

        /// <summary>The item that shows this root tool, in a menu or on a tool strip.</summary>
        internal virtual ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
            var menuItem = item as ToolStripMenuItem;
            if (menuItem != null && SharedPropsInternal.Shortcut != Shortcut.None)
            {
                // Shortcuts are set only on menu items, so a tool shown only as a tool-strip
                // button has no working shortcut; Infragistics handles a tool's shortcut wherever
                // the tool is placed.
                menuItem.ShortcutKeys = (Keys)SharedPropsInternal.Shortcut;
            }
            item.Click += (sender, e) => manager.OnToolClick(this);
            return item;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// optionSetKey is ignored, so state buttons are not grouped into an option set in which
        /// checking one tool unchecks the others, as Infragistics does.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripItem item = base.CreateItem(manager, inMenu);
            var menuItem = item as ToolStripMenuItem;
            if (menuItem != null)
            {
                menuItem.CheckOnClick = true;
            }
            return item;
        }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
        }

        public KeyedItems<ToolBase> Tools { get; } = new KeyedItems<ToolBase>();
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            ToolStripDropDownItem item = inMenu ? new ToolStripMenuItem() : (ToolStripDropDownItem)new ToolStripDropDownButton
            {
                ShowDropDownArrow = DropDownArrowStyle != DropDownArrowStyle.None
            };
            item.DropDownItems.AddRange(manager.CreateItems(Tools, true));
            return item;
        }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }

        public string ControlName { get; set; }

        internal override ToolStripItem CreateItem(UltraToolbarsManager manager, bool inMenu)
        {
            Control control = manager.DockWithinContainer.Controls.Find(ControlName, true).First();
            control.Visible = true;
            return new ControlHost(control);
        }

        /// <summary>Hosts the control at its own size.</summary>
        private class ControlHost : ToolStripControlHost
        {
            public ControlHost(Control control) : base(control)
            {
            }

            public override Size GetPreferredSize(Size constrainingSize)
            {
                return Control.Size;
            }
        }
    }

    public class UltraToolbar : IKeyedItem
    {
        public UltraToolbar(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public KeyedItems<ToolBase> NonInheritedTools { get; } = new KeyedItems<ToolBase>();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            Tool = tool;
        }

        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private ContainerControl container;
        internal UltraToolbarsDockArea TopDockArea;

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public KeyedItems<UltraToolbar> Toolbars { get; } = new KeyedItems<UltraToolbar>();
        public KeyedItems<ToolBase> Tools { get; } = new KeyedItems<ToolBase>();
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public ContainerControl DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                var form = value as Form;
                if (form != null)
                {
                    // Toolbars are rendered only when the container is a Form, on its Load; in
                    // this stub other containers get no toolbars, while Infragistics also docks
                    // toolbars in non-form containers.
                    form.Load += (sender, e) => Render(form);
                }
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        internal void OnToolClick(ToolBase tool)
        {
            ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
        }

        /// <summary>The items of instance tools, each shown as its root tool says.</summary>
        internal ToolStripItem[] CreateItems(KeyedItems<ToolBase> instances, bool inMenu)
        {
            return instances.SelectMany(instance =>
            {
                ToolBase root = Tools[instance.Key] ?? instance;
                ToolStripItem item = root.CreateItem(this, inMenu);
                item.Name = root.Key;
                if (!(item is ToolStripControlHost))
                {
                    item.Text = root.SharedPropsInternal.Caption;
                }
                item.Available = root.SharedPropsInternal.Visible;
                return instance.InstanceProps.IsFirstInGroup
                    ? new[] { new ToolStripSeparator(), item }
                    : new[] { item };
            }).ToArray();
        }

        private void Render(Form form)
        {
            UltraToolbar previous = null;
            ToolStrip previousStrip = null;
            // Every toolbar goes into the top dock area, ordered by DockedRow and then
            // DockedColumn; Infragistics docks each toolbar at its own docked position.
            foreach (UltraToolbar toolbar in Toolbars.OrderBy(t => t.DockedRow).ThenBy(t => t.DockedColumn))
            {
                ToolStrip strip = toolbar.Key == "MainMenu" ? new MenuStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
                strip.Name = toolbar.Key;
                strip.Dock = DockStyle.None;
                strip.Items.AddRange(CreateItems(toolbar.NonInheritedTools, strip is MenuStrip));
                if (strip is MenuStrip)
                {
                    form.MainMenuStrip = (MenuStrip)strip;
                }
                if (previous != null && previous.DockedRow != toolbar.DockedRow)
                {
                    TopDockArea.SetFlowBreak(previousStrip, true);
                }
                TopDockArea.Controls.Add(strip);
                previous = toolbar;
                previousStrip = strip;
            }
        }
    }

    /// <summary>A dock area lays out its tool strips in rows on its side of the form.</summary>
    public class UltraToolbarsDockArea : FlowLayoutPanel
    {
        public UltraToolbarsDockArea()
        {
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
        }

        private UltraToolbarsManager manager;
        private DockedPosition position;

        public DockedPosition DockedPosition
        {
            get { return position; }
            set
            {
                position = value;
                Dock = (DockStyle)Enum.Parse(typeof(DockStyle), value.ToString());
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return manager; }
            set
            {
                manager = value;
                if (position == DockedPosition.Top)
                {
                    manager.TopDockArea = this;
                }
            }
        }
    }
}
