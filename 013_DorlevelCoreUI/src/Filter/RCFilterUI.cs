/*
 * Holds the filter field description type, event args that carry a built SQLFilter or a
 * BaseNECOUI, and in Dorlevel.Core.UI the ControlBasedPOPFunction flags.
 */
using System;

using Dorlevel.Core.Serialization;
using System.Web.UI.WebControls;

using Dorlevel.Core.UI.OrderBy;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;


namespace Dorlevel.Core.UI.Filter
{
    [Serializable]
    public sealed class FilterFieldInfo
    {
        public string ColumnName;
        public string Description;
        public string Tooltip;
        public Type DataType;
    }
    
    public sealed class FilterUserControlEventArgs : EventArgs
    {
        private SQLFilter fSQLFilter;

        public FilterUserControlEventArgs(SQLFilter sqlFilter)
        {
            fSQLFilter = sqlFilter;
        }

        /// <summary>
        /// Returns the filter passed to the constructor; there is no setter.
        /// </summary>
        public SQLFilter SQLFilter
        {
            get { return fSQLFilter; }
        }
    }

    public sealed class CollectNECOUIEventArgs: EventArgs
    {
        public BaseNECOUI FilterUI;
    }
}

namespace Dorlevel.Core.UI
{
    /// <summary>
    /// Each value is a distinct power of two, so functions combine with bitwise OR; for example NDS
    /// | Required is 1 + 2048 = 2049.
    /// </summary>
    [Flags]
    public enum ControlBasedPOPFunction
    {
        NDS = 1,
        LangRes = 2,
        LookUp = 4,
        LookupReturnFld = 8,
        LookUpDescFld = 16,
        CodeId = 32,
        Validation = 64,
        ToolTipDescription = 128,
        AutoComplete = 256,
        Password = 512,
        MaxLength = 1024,
        Required = 2048,
        DynamicInterface = 4096
    }
}
