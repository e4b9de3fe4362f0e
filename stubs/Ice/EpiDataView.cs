// Stand-in for the client framework's data view (Ice.Lib.Framework.EpiDataView) and its row
// rules (Ice.Lib.ExtendedProps). A view wraps a DataView in one BindingSource, so every control
// bound to it follows one current row. Its rules are evaluated on every current-row change,
// value change and NotifyAll: while a rule holds for the current row, the text boxes bound to
// its binding are disabled, and the grid keeps that row's cell of the column read-only.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public class EpiDataView
    {
        private readonly List<RowRule> rules = new List<RowRule>();
        private readonly List<KeyValuePair<Control, string>> controls = new List<KeyValuePair<Control, string>>();
        private readonly List<DataGridView> grids = new List<DataGridView>();
        private DataView data;
        private int shownCount;

        public EpiDataView()
        {
            BindingSource.PositionChanged += (sender, e) => EvaluateRules();
            BindingSource.ListChanged += (sender, e) =>
            {
                if (Count == 0 && shownCount > 0)
                {
                    foreach (KeyValuePair<Control, string> bound in controls)
                    {
                        bound.Key.Text = "";
                    }
                }
                shownCount = Count;
                EvaluateRules();
            };
        }

        public DataView dataView
        {
            get { return data; }
            set
            {
                data = value;
                BindingSource.DataSource = value;
            }
        }

        public bool AddEnabled { get; set; }
        public string AddText { get; set; }

        internal string ViewName { get; set; }
        internal BindingSource BindingSource { get; } = new BindingSource();
        internal int Count => BindingSource.Count;

        internal int Row
        {
            get { return BindingSource.Position; }
            set { BindingSource.Position = value; }
        }

        internal DataRow CurrentDataRow => (BindingSource.Current as DataRowView)?.Row;

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
            EvaluateRules();
        }

        /// <summary>Whether a rule that holds for the row disables this column's controls.</summary>
        internal bool IsDisabled(string column, DataRow row)
        {
            string binding = ViewName + "." + column;
            return row != null && rules.Any(rule => rule.Holds(row) && rule.Actions.Any(action => action.Binding == binding && action.Style == SettingStyle.Disabled));
        }

        internal void Bind(Control control, string column)
        {
            controls.Add(new KeyValuePair<Control, string>(control, column));
            EvaluateRules();
        }

        internal void Bind(DataGridView grid)
        {
            grids.Add(grid);
            grid.DataSource = BindingSource;
            grid.CellBeginEdit += (sender, e) =>
                e.Cancel = IsDisabled(grid.Columns[e.ColumnIndex].DataPropertyName, ((DataRowView)grid.Rows[e.RowIndex].DataBoundItem).Row);
        }

        /// <summary>Refreshes the bound controls; the reset's ListChanged re-evaluates the rules.</summary>
        internal void Notify()
        {
            BindingSource.ResetBindings(false);
        }

        internal void EndEdit()
        {
            foreach (DataGridView grid in grids)
            {
                grid.EndEdit();
            }
            BindingSource.EndEdit();
        }

        /// <summary>Drops the current row's pending changes; an unsaved new row goes away.</summary>
        internal void Undo()
        {
            foreach (DataGridView grid in grids)
            {
                grid.CancelEdit();
            }
            BindingSource.CancelEdit();
            CurrentDataRow?.RejectChanges();
        }

        private void EvaluateRules()
        {
            DataRow row = CurrentDataRow;
            foreach (KeyValuePair<Control, string> bound in controls)
            {
                bound.Key.Enabled = !IsDisabled(bound.Value, row);
            }
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { NotEqual }

    public enum SettingStyle { Disabled }

    public class RuleAction
    {
        internal string Binding { get; private set; }
        internal SettingStyle Style { get; private set; }

        public static RuleAction AddControlSettings(Ice.Lib.Framework.EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction { Binding = binding, Style = style };
        }
    }

    public class RowRule
    {
        private readonly string column;
        private readonly object value;

        /// <summary>A rule that holds while the row's column is not equal to the value.</summary>
        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column.Split('.').Last();
            this.value = value;
        }

        internal List<RuleAction> Actions { get; } = new List<RuleAction>();

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(DataRow row)
        {
            return !Equals(row[column], value);
        }
    }
}
