// Stand-ins for the client framework's controls (Ice.Lib.Framework), on Windows Forms
// controls. Each carries the properties that the designer sets; SetDisplay binds the ones
// that have an EpiBinding ("View.Column" or "View") to the transaction's views.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        /// <summary>
        /// Appearance is only stored in this stub and is never applied to the Windows Forms text
        /// box. Infragistics controls apply their Appearance settings when drawing.
        /// </summary>
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiLabel { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiButton : Button
    {
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class EpiUltraGrid : UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    /// <summary>A drop-down list of a view's rows, showing the SetColumnFilter column.</summary>
    public class EpiCombo : ComboBox
    {
        public EpiCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public void SetColumnFilter(string[] columns)
        {
            DisplayMember = columns[0];
        }

        /// <summary>Lists the view's rows; when it changes rows, picking one moves the current row.</summary>
        internal void Bind(BindingSource rows, bool changesRows)
        {
            if (!changesRows)
            {
                DataSource = rows.List;
                return;
            }
            DataSource = rows;
            rows.ListChanged += (sender, e) => SelectedIndex = rows.Position < Items.Count ? rows.Position : -1;
        }
    }

    public class EpiUltraComboPlus : UserControl
    {
        public EpiUltraComboPlus()
        {
            Controls.Add(EpiCombo);
        }

        public EpiCombo EpiCombo { get; } = new EpiCombo { Dock = DockStyle.Fill };
        public bool ChangesRows { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string binding, int imageIndex)
        {
            Binding = binding;
            ImageIndex = imageIndex;
        }

        internal string Binding { get; }
        internal int ImageIndex { get; }
    }

    /// <summary>One node per row of the bound view; picking a node moves the current row.</summary>
    public class EpiTreeView : TreeView
    {
        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        internal void Bind(BindingSource rows, string column, int imageIndex)
        {
            Action select = () => SelectedNode = rows.Position >= 0 && rows.Position < Nodes.Count ? Nodes[rows.Position] : null;
            Action fill = () =>
            {
                BeginUpdate();
                Nodes.Clear();
                foreach (object row in rows)
                {
                    Nodes.Add(new TreeNode(((System.Data.DataRowView)row)[column].ToString(), imageIndex, imageIndex));
                }
                select();
                EndUpdate();
            };
            rows.ListChanged += (sender, e) => fill();
            rows.PositionChanged += (sender, e) => select();
            AfterSelect += (sender, e) => rows.Position = e.Node.Index;
            fill();
        }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; } = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
        public EpiTreeBinding[] EpiTreeBindings { get; set; }
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }

        public ImageList TreeImages
        {
            get { return EpiTreeView.ImageList; }
            set { EpiTreeView.ImageList = value; }
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager = new UltraDockManager();

        public EpiBasePanel EpiSelectedSheet { get; set; }
    }

    public class Win2WebArgs
    {
    }
}
