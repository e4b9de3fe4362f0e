/*
 * Ties a single-view entry screen to a PackClss business-object adapter. TransactionLoad creates
 * and connects the adapter, binds the view to its PackClss table and adds a row rule. The
 * overridden framework hooks then pass new, save, search, fetch, delete and clear requests to that
 * one adapter field. Those hooks all use the adapter, so TransactionLoad must run before any of
 * them.
 */
using Ice.Lib;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using System;
using System.Data;
using Erp.Adapters;

namespace Erp.UI.App.PackClssEntry
{
    public class Transaction : EpiSingleViewTransaction
    {
        [Obsolete("The default c-tor has been obsoleted, please use c-tor overload that includes (object Sender)")]
        public Transaction()
        {
        }

        public Transaction(object Sender) : base(Sender)
        {
        }


        public override void TransactionLoad()
        {
            this.adapter = new PackClssAdapter(this);
            try
            {
                this.adapter.BOConnect();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex, EpiString.GetString("boError"));
                // If the connection fails, the error is shown and setup stops here, so the view
                // stays unbound and no row rule is added.
                return;
            }
            this.view.dataView = new DataView(this.adapter.PackClssData.PackClss);
            this.Add("PackClss", this.view);
            this.view.AddEnabled = true;
            this.view.AddText = "new";

            // Allow data entry on PkgClass only if MOD column is "A".
            RowRule rr = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            RuleAction ra = RuleAction.AddControlSettings(this, "PackClss.PkgClass", SettingStyle.Disabled);
            rr.AddAction(ra);
            this.view.AddRowRule(rr);
        }

        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        protected override void GetNew()
        {
            this.adapter.GetNewPackClss();
        }
        
        protected override void Update()
        {
            this.adapter.Update();
        }

        protected override void InvokeSearch(SearchOptions o)
        {
            // The search result is stored on SearchResult for the framework to read instead of
            // being returned.
            this.SearchResult = this.adapter.InvokeSearch(o);
        }

        protected override void GetByID(string s)
        {
            this.adapter.GetByID(s);
        }

        protected override void Delete(DataRow dr)
        {
            this.adapter.Delete(dr);
        }
        
        protected override void ClearDataSets()
        {
            this.adapter.ClearData();
            this.adapter.ClearList();
            // NotifyAll runs after both clears so that bound controls refresh against the emptied
            // data.
            this.NotifyAll();
        }

        private Erp.Adapters.PackClssAdapter adapter;
    }
}
