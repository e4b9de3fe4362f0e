// Stand-in for the client framework's transaction (Ice.Lib.Framework.EpiTransaction and
// EpiSingleViewTransaction) and its adapter base: the views by name, the primary adapter, and
// the commands that the form calls. Each command calls the protected method that the screen's
// Transaction overrides, then refreshes the views and writes its outcome to the status panel;
// a failure is shown to the user.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinStatusBar;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { None, OnNew, OnClosing }

    public abstract class EpiBaseAdapter
    {
        /// <summary>The first adapter made with a transaction as its sender is its primary one.</summary>
        protected EpiBaseAdapter(object sender)
        {
            var trans = sender as EpiTransaction;
            if (trans != null && trans.PrimaryAdapter == null)
            {
                trans.PrimaryAdapter = this;
            }
        }

        public string PrimarySearchForm { get; protected set; }
    }

    public class EpiTransaction : IDisposable
    {
        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        public EpiTransaction()
        {
        }

        public EpiTransaction(object sender)
        {
        }

        public EpiBaseAdapter PrimaryAdapter { get; internal set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public DialogResult SearchResult { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }

        /// <summary>The key field's text box; SetDisplay finds it by EpiKeyField.</summary>
        internal EpiTextBox KeyField { get; set; }

        internal IEnumerable<KeyValuePair<string, EpiDataView>> Views => views;

        public virtual void TransactionLoad()
        {
        }

        public void Add(string name, EpiDataView view)
        {
            views[name] = view;
            view.ViewName = name;
        }

        internal EpiDataView View(string name)
        {
            EpiDataView view;
            return views.TryGetValue(name, out view) ? view : null;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public void NotifyAll()
        {
            foreach (EpiDataView view in views.Values)
            {
                view.Notify();
            }
        }

        public bool OnGetNew()
        {
            Dictionary<EpiDataView, int> counts = views.Values.ToDictionary(v => v, v => v.Count);
            return Run("New record.", () =>
            {
                GetNew();
                foreach (EpiDataView view in views.Values.Where(v => v.Count > counts[v]))
                {
                    view.Row = view.Count - 1;
                }
            });
        }

        /// <summary>Ends pending edits and saves them; true when there was nothing to save.</summary>
        public bool OnUpdate()
        {
            foreach (EpiDataView view in views.Values)
            {
                view.EndEdit();
            }
            if (views.Values.All(view => view.dataView.Table.GetChanges() == null))
            {
                return true;
            }
            return Run("Saved.", Update);
        }

        public bool OnUndo()
        {
            return Run("Changes undone.", () =>
            {
                foreach (EpiDataView view in views.Values)
                {
                    view.Undo();
                }
            });
        }

        public bool OnDelete()
        {
            DataRow row = KeyView.CurrentDataRow;
            return row == null || Run("Deleted.", () => Delete(row));
        }

        /// <summary>Reloads the current record by its key, dropping its pending edits.</summary>
        public bool OnRefresh()
        {
            DataRow row = KeyField == null ? null : KeyView.CurrentDataRow;
            if (row == null)
            {
                return true;
            }
            string key = row[KeyColumn].ToString();
            KeyView.Undo();
            return Run("Refreshed.", () => GetByID(key));
        }

        public bool OnInvokeSearch(SearchOptions options)
        {
            return Run("Search done.", () => InvokeSearch(options));
        }

        /// <summary>Loads the record whose key was typed; false, with a message, when there is none.</summary>
        public bool OnValidateKeyField(EpiTextBox keyField)
        {
            string[] binding = keyField.EpiBinding.Split('.');
            DataRow row = View(binding[0]).CurrentDataRow;
            string key = keyField.Text;
            if ((row != null && row.RowState == DataRowState.Added) || key.Length == 0 || (row != null && row[binding[1]].ToString() == key))
            {
                return true;
            }
            return Run("Record loaded.", () => GetByID(key));
        }

        public bool OnClearDataSets()
        {
            return Run("Cleared.", ClearDataSets);
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        protected virtual void GetNew()
        {
        }

        protected virtual void Update()
        {
        }

        protected virtual void InvokeSearch(SearchOptions options)
        {
        }

        protected virtual void GetByID(string id)
        {
        }

        protected virtual void Delete(DataRow row)
        {
        }

        protected virtual void ClearDataSets()
        {
        }

        private EpiDataView KeyView => KeyField == null ? views.Values.FirstOrDefault() : View(KeyField.EpiBinding.Split('.')[0]);

        private string KeyColumn => KeyField.EpiBinding.Split('.')[1];

        private bool Run(string done, Action command)
        {
            try
            {
                command();
                NotifyAll();
                WriteStatus(done);
                return true;
            }
            catch (Exception ex)
            {
                NotifyAll();
                WriteStatus(ex.Message);
                ExceptionBox.Show(ex, "Error");
                return false;
            }
        }

        private void WriteStatus(string text)
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = text;
            }
        }
    }

    public class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiDataView view = new EpiDataView();

        public EpiSingleViewTransaction()
        {
        }

        public EpiSingleViewTransaction(object sender) : base(sender)
        {
        }
    }
}
