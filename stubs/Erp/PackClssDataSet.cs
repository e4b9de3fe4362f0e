// Stand-in for the server's PackClss data set (Erp.BO.PackClssDataSet): the PackClss table with
// the 34 columns that the list grid's band names, typed plainly.
using System;
using System.Data;

namespace Erp.BO
{
    public class PackClssDataSet : DataSet
    {
        public PackClssDataSet()
        {
            PackClss = Tables.Add("PackClss");
            Add(typeof(string), "", "Company", "PkgClass", "Description",
                "ShortChar01", "ShortChar02", "ShortChar03", "ShortChar04", "ShortChar05");
            Add(typeof(decimal), 0m, "Number01", "Number02", "Number03", "Number04", "Number05");
            Add(typeof(DateTime), DBNull.Value, "Date01", "Date02", "Date03", "Date04", "Date05");
            Add(typeof(bool), false, "CheckBox01", "CheckBox02", "CheckBox03", "CheckBox04", "CheckBox05");
            Add(typeof(decimal), 0m, "PkgLength", "PkgWidth", "PkgHeight");
            Add(typeof(Guid), DBNull.Value, "SysRowID");
            Add(typeof(string), "", "SysRevID", "BitFlag");
            Add(typeof(bool), false, "GlobalPackClss", "GlobalLock");
            Add(typeof(string), "", "RowIdent", "RowMod", "DBRowIdent");
        }

        /// <summary>
        /// A plain DataTable here, so rows are read by column name with casts rather than through
        /// the generated typed row properties of the real data set.
        /// </summary>
        public DataTable PackClss { get; }

        private void Add(Type type, object defaultValue, params string[] names)
        {
            foreach (string name in names)
            {
                PackClss.Columns.Add(name, type).DefaultValue = defaultValue;
            }
        }
    }
}
