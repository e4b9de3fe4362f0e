// Stand-in for the client framework's base form and launch (Ice.Lib.Framework.EpiBaseForm,
// EpiBaseLaunch). The form joins the toolbar to its commands (SetupToolbarImages) and, on
// load, binds the controls that have an EpiBinding to the transaction's views (SetDisplay).
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        /// <summary>Makes the transaction and the form, and runs the form until it closes.</summary>
        public void Run()
        {
            InitializeLaunch();
            Application.Run(lForm);
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction trans;
        private readonly Dictionary<string, string> newMenuEntries = new Dictionary<string, string>();

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            trans.TransactionLoad();
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }

        protected virtual void OnClickNew()
        {
        }

        protected virtual void OnClickNew(string newButtonText)
        {
        }

        protected virtual void OnClickSave()
        {
        }

        protected virtual void OnClickDelete()
        {
        }

        protected virtual void OnClickUndo()
        {
        }

        protected virtual void OnClickRefresh()
        {
        }

        protected virtual void OnClickClear()
        {
        }

        protected virtual void OnClickSearch(SearchOptions options)
        {
        }

        /// <summary>Joins the toolbar: the New menu's entries, the Refresh and Clear tools, and each tool's command.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            var newMenu = (PopupMenuTool)manager.Tools["NewMenuTool"];
            foreach (KeyValuePair<string, EpiDataView> view in trans.Views.Where(v => v.Value.AddEnabled))
            {
                string key = "New" + view.Key;
                newMenuEntries[key] = view.Value.AddText;
                AddTool(manager, key, view.Value.AddText, newMenu.Tools);
            }
            AddTool(manager, "RefreshTool", "Refresh", manager.Toolbars["Standard Tools"].NonInheritedTools);
            AddTool(manager, "ClearTool", "Clear", manager.Toolbars["Standard Tools"].NonInheritedTools);
            manager.ToolClick += (sender, e) =>
            {
                switch (e.Tool.Key)
                {
                    case "NewTool": OnClickNew(); break;
                    case "SaveTool": OnClickSave(); break;
                    case "DeleteTool": OnClickDelete(); break;
                    case "UndoTool": OnClickUndo(); break;
                    case "RefreshTool": OnClickRefresh(); break;
                    case "ClearTool": OnClickClear(); break;
                    case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                    case "ExitTool": Close(); break;
                    case "CutTool": (FocusedControl as TextBoxBase)?.Cut(); break;
                    case "CopyTool": (FocusedControl as TextBoxBase)?.Copy(); break;
                    case "PasteTool": (FocusedControl as TextBoxBase)?.Paste(); break;
                    default:
                        string text;
                        if (newMenuEntries.TryGetValue(e.Tool.Key, out text))
                        {
                            OnClickNew(text);
                        }
                        break;
                }
            };
        }

        /// <summary>The control that has the focus: their shortcuts take Ctrl+X, C and V from it.</summary>
        private Control FocusedControl
        {
            get
            {
                Control active = this;
                while (active is ContainerControl && ((ContainerControl)active).ActiveControl != null)
                {
                    active = ((ContainerControl)active).ActiveControl;
                }
                return active;
            }
        }

        private static void AddTool(UltraToolbarsManager manager, string key, string caption, Infragistics.Win.KeyedItems<ToolBase> place)
        {
            var root = new ButtonTool(key);
            root.SharedPropsInternal.Caption = caption;
            manager.Tools.Add(root);
            place.Add(new ButtonTool(key));
        }

        protected override void OnLoad(System.EventArgs e)
        {
            SetDisplay();
            base.OnLoad(e);
        }

        /// <summary>Binds every control that has an EpiBinding to the transaction's view.</summary>
        protected virtual void SetDisplay()
        {
            if (trans == null)
            {
                return;
            }
            foreach (Control control in Descendants(this))
            {
                Bind(control);
            }
            trans.NotifyAll();
        }

        private static IEnumerable<Control> Descendants(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(child => new[] { child }.Concat(Descendants(child)));
        }

        private void Bind(Control control)
        {
            var textBox = control as EpiTextBox;
            var grid = control as EpiUltraGrid;
            var combo = control as EpiUltraComboPlus;
            var tree = control as EpiTreeView;
            string binding = textBox?.EpiBinding ?? grid?.EpiBinding ?? combo?.EpiBinding;
            if (binding != null)
            {
                string[] parts = binding.Split('.');
                EpiDataView view = trans.View(parts[0]);
                if (view == null)
                {
                    return;
                }
                if (textBox != null)
                {
                    textBox.DataBindings.Add("Text", view.BindingSource, parts[1], true, DataSourceUpdateMode.OnPropertyChanged, "");
                    view.Bind(textBox, parts[1]);
                    if (textBox.EpiKeyField)
                    {
                        trans.KeyField = textBox;
                    }
                }
                else if (grid != null)
                {
                    view.Bind(grid);
                }
                else
                {
                    combo.EpiCombo.Bind(view.BindingSource, combo.ChangesRows);
                }
            }
            else if (tree?.EpiTreeBindings != null)
            {
                foreach (EpiTreeBinding treeBinding in tree.EpiTreeBindings)
                {
                    string[] parts = treeBinding.Binding.Split('.');
                    tree.Bind(trans.View(parts[0]).BindingSource, parts[1], treeBinding.ImageIndex);
                }
            }
        }
    }
}
