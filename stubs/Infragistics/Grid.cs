// Stand-in for the Infragistics grid (Infragistics.Win.UltraWinGrid), on a Windows Forms
// DataGridView. It shows the bound rows with the designer's band layout (Hidden, Width,
// VisiblePosition) and adds or removes no row by itself: Insert raises a cancellable
// BeforeRowInsert, Delete a cancellable BeforeRowsDeleted; KeyDown reaches its handlers.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { Default, SortMulti }

    public enum ViewStyle { MultiBand, SingleBand }

    public enum ViewStyleBand { Vertical, OutlookGroupBy }

    public enum UpdateMode { OnCellChange, OnUpdate }

    public enum UltraGridAction { EnterEditMode }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn : IKeyedItem
    {
        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// Key and parentIndex are ignored in this stub, unlike Infragistics, where they name the
        /// band and link it to its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
        }

        public KeyedItems<UltraGridColumn> Columns { get; } = new KeyedItems<UltraGridColumn>();
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class UltraGridCell
    {
        private readonly DataGridViewCell cell;

        internal UltraGridCell(DataGridViewCell cell)
        {
            this.cell = cell;
        }

        public void Activate()
        {
            cell.DataGridView.CurrentCell = cell;
        }
    }

    public class UltraGridCellsCollection
    {
        private readonly DataGridViewRow row;

        internal UltraGridCellsCollection(DataGridViewRow row)
        {
            this.row = row;
        }

        public UltraGridCell this[string key] => new UltraGridCell(row.Cells[key]);
    }

    public class UltraGridRow
    {
        internal UltraGridRow(DataGridViewRow row)
        {
            Cells = new UltraGridCellsCollection(row);
        }

        public UltraGridCellsCollection Cells { get; }
    }

    public class UltraGrid : DataGridView, ISupportInitialize
    {
        public UltraGrid()
        {
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        public event BeforeRowInsertEventHandler BeforeRowInsert;

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public UpdateMode UpdateMode { get; set; }

        /// <summary>The row at the bound list's current position.</summary>
        public UltraGridRow ActiveRow
        {
            // Each read wraps the row in a new UltraGridRow, so two reads never give the same
            // object; Infragistics hands back its own row object.
            get
            {
                int position = BindingContext[DataSource, DataMember].Position;
                return position < 0 || position >= Rows.Count ? null : new UltraGridRow(Rows[position]);
            }
        }

        /// <summary>
        /// The action and both flags are ignored, and every call tries to start editing the current
        /// cell; Infragistics performs the action asked for.
        /// </summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            return BeginEdit(true);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override bool IsInputKey(Keys keyData)
        {
            return keyData == Keys.Escape || keyData == Keys.Insert || keyData == Keys.Delete || base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            var rows = BindingContext[DataSource, DataMember];
            if (e.KeyCode == Keys.Insert)
            {
                var args = new BeforeRowInsertEventArgs();
                BeforeRowInsert?.Invoke(this, args);
                if (!args.Cancel)
                {
                    rows.AddNew();
                }
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Delete && rows.Position >= 0)
            {
                var args = new BeforeRowsDeletedEventArgs();
                BeforeRowsDeleted?.Invoke(this, args);
                if (!args.Cancel)
                {
                    rows.RemoveAt(rows.Position);
                }
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            int position = 0;
            foreach (UltraGridColumn layout in DisplayLayout.BandsSerializer.SelectMany(band => band.Columns).OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn column = Columns[layout.Key];
                if (column != null)
                {
                    column.Visible = !layout.Hidden;
                    column.Width = layout.Width > 0 ? layout.Width : column.Width;
                    column.DisplayIndex = position++;
                }
            }
        }
    }
}
