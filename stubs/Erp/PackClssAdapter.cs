// Stand-in for the application server's PackClss business object and its client adapter
// (Erp.Adapters.PackClssAdapter), which cannot be had here. The server's records live in one
// in-process store for the life of the program; the adapter loads, adds, saves, searches and
// deletes them for the screen's data set.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Erp.BO;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class PackClssAdapter : EpiBaseAdapter
    {
        private static readonly DataTable store = new PackClssDataSet().PackClss;
        private readonly DataTable list = new PackClssDataSet().PackClss;

        public PackClssAdapter(object sender) : base(sender)
        {
            PrimarySearchForm = "PackClssSearch";
        }

        public PackClssDataSet PackClssData { get; } = new PackClssDataSet();

        public bool BOConnect()
        {
            // Always returns true without contacting anything in this stub, unlike the real
            // adapter, which connects to its business object on the application server and can
            // fail.
            return true;
        }

        public bool GetNewPackClss()
        {
            DataRow row = PackClssData.PackClss.NewRow();
            row["SysRowID"] = Guid.NewGuid();
            row["RowMod"] = "A";
            PackClssData.PackClss.Rows.Add(row);
            return true;
        }

        /// <summary>Stores the added and changed rows, or none of them when one is refused.</summary>
        public bool Update()
        {
            DataTable table = PackClssData.PackClss;
            List<DataRow> changed = table.Rows.Cast<DataRow>()
                .Where(row => row.RowState == DataRowState.Added || row.RowState == DataRowState.Modified).ToList();
            var added = new HashSet<string>();
            foreach (DataRow row in changed)
            {
                string key = row["PkgClass"].ToString();
                if (key.Trim().Length == 0)
                {
                    throw new InvalidOperationException("Package Class is required.");
                }
                if (row.RowState == DataRowState.Added && (Find(key) != null || !added.Add(key)))
                {
                    throw new InvalidOperationException("Package Class " + key + " already exists.");
                }
            }
            foreach (DataRow row in changed)
            {
                row["RowMod"] = "";
                DataRow stored = Find(row["PkgClass"].ToString());
                if (stored == null)
                {
                    store.Rows.Add(row.ItemArray);
                }
                else
                {
                    stored.ItemArray = row.ItemArray;
                }
            }
            store.AcceptChanges();
            table.AcceptChanges();
            return true;
        }

        public bool GetByID(string pkgClass)
        {
            DataRow stored = Find(pkgClass);
            if (stored == null)
            {
                throw new InvalidOperationException("Package Class " + pkgClass + " was not found.");
            }
            Load(new[] { stored });
            return true;
        }

        /// <summary>A dialog over the stored records; the chosen ones replace the loaded rows.</summary>
        public DialogResult InvokeSearch(SearchOptions options)
        {
            // This stub ignores the options and lists every stored record, with no search
            // criteria. The real search is shaped by the options it is given.
            ClearList();
            foreach (DataRow row in store.Rows)
            {
                list.ImportRow(row);
            }
            using (var dialog = new Form { Name = PrimarySearchForm, Text = "Package Class Search", Size = new Size(420, 320), StartPosition = FormStartPosition.CenterScreen })
            using (var grid = new DataGridView { Name = "grdResults", Dock = DockStyle.Fill, AutoGenerateColumns = false, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect })
            {
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "PkgClass", HeaderText = "Package Class", Width = 110 });
                grid.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "Description", HeaderText = "Description", AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill });
                grid.DataSource = list;
                var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
                var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel };
                var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK };
                buttons.Controls.AddRange(new Control[] { cancel, ok });
                dialog.Controls.AddRange(new Control[] { grid, buttons });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                DialogResult result = dialog.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Load(grid.SelectedRows.Cast<DataGridViewRow>().OrderBy(row => row.Index)
                        .Select(row => ((DataRowView)row.DataBoundItem).Row).ToList());
                }
                return result;
            }
        }

        public bool Delete(DataRow row)
        {
            if (row.RowState != DataRowState.Added)
            {
                Find(row["PkgClass"].ToString())?.Delete();
                store.AcceptChanges();
            }
            row.Table.Rows.Remove(row);
            return true;
        }

        public void ClearData()
        {
            PackClssData.PackClss.Clear();
        }

        public void ClearList()
        {
            list.Clear();
        }

        private static DataRow Find(string pkgClass)
        {
            return store.Rows.Cast<DataRow>().FirstOrDefault(row => (string)row["PkgClass"] == pkgClass);
        }

        private void Load(IEnumerable<DataRow> rows)
        {
            ClearData();
            foreach (DataRow row in rows)
            {
                PackClssData.PackClss.ImportRow(row);
            }
        }
    }
}
