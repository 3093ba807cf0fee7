/*
 * Describes how term values are supplied. A ComponentProviderInfoDAL holds a TermInfoList, and
 * each TermInfoDAL in that list carries a term number and one IProviderInfo. The provider classes
 * record where that term's value comes from: a manual value, a view, an SQL query, a formula or a
 * script. All of these classes keep their data by key through NECOSerializableData. Term lookup
 * relies on TermInfoBaseDAL.Equals, which compares only TermNumber.
 */
using System.Collections.Generic;

namespace Dorlevel.DAL.Core.Budget
{
    [System.Serializable()]
    public class TermInfoList : List<TermInfoDAL>
    {
        #region Methods

        /// <devdoc>
        /// Return term info associated with TermId
        /// </devdoc>
        public TermInfoDAL GetTermInfoById(int TermId)
        {
            //Dummy instance, to create index of term
            TermInfoDAL TermInfoById = new TermInfoDAL() { TermNumber = TermId };

            //To find index of term
            int TermIndex = this.IndexOf(TermInfoById);
            // IndexOf compares entries with Equals, which is overridden in TermInfoBaseDAL, so the
            // probe matches any entry with the same TermNumber. With duplicates the first match
            // wins, and an absent id gives -1 and therefore null. For example, with terms 1, 2 and
            // 3, TermId 2 returns the second entry.
            if (TermIndex > -1) return this[TermIndex];
                // non existance term information
            else return null;
        }

        #endregion //Methods
    }

    /// <summary>
    /// Root of the term data: Terms is read and written as one TermInfoList under the key "Terms".
    /// </summary>
    [System.Serializable()]
    public class ComponentProviderInfoDAL : Dorlevel.Database.DAL.NECOSerializableData
    {
        #region Properties
        public TermInfoList Terms
        {
            get { return GetValue<TermInfoList>("Terms"); }
            set { SetValue<TermInfoList>("Terms", value); }
        }
        #endregion
    }

    [System.Serializable()]
    public abstract class TermInfoBaseDAL : Dorlevel.Database.DAL.NECOSerializableData
    {
        #region Properties
        public int TermNumber
        {
            get { return GetValue<int>("TermNumber"); }
            set { SetValue<int>("TermNumber", value); }
        }
        #endregion //Properties

        #region Override Methods

        /// <summary>
        /// Any TermInfoBaseDAL with the same TermNumber counts as equal, whatever its provider;
        /// null or an object of another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            TermInfoBaseDAL other = obj as TermInfoBaseDAL;
            return other != null && TermNumber == other.TermNumber;
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        #endregion //Override Methods
    }

    /// <summary>
    /// One term: its number from the base class, plus the provider that yields its value.
    /// </summary>
    [System.Serializable()]
    public class TermInfoDAL : TermInfoBaseDAL
    {
        #region Properties
        public IProviderInfo DataProvider
        {
            get { return GetValue<IProviderInfo>("DataProvider"); }
            set { SetValue("DataProvider", value); }
        }
        #endregion
    }

    [System.Serializable()]
    public abstract class ProviderInfoBase : Dorlevel.Database.DAL.NECOSerializableData, IProviderInfo
    {
        /// <summary>
        /// Each concrete provider returns a constant here and GetProviderType only forwards it, so
        /// the provider type follows the class, not stored data.
        /// </summary>
        protected abstract ProviderInfoType InternalGetProviderType();

        #region IProviderInfo implementation
        public ProviderInfoType GetProviderType()
        {
            return InternalGetProviderType();
        }
        public void SetDataType(ProviderDataType DataType)
        {
            SetValue<ProviderDataType>("DataType", DataType);
        }

        public ProviderDataType GetDataType()
        {
            return GetValue<ProviderDataType>("DataType");
        }

        /// <summary>
        /// The DataType property and the Get/Set pair all read and write the same "DataType" key.
        /// </summary>
        public ProviderDataType DataType
        {
            get { return GetDataType(); }
            set { SetDataType(value); }
        }
        #endregion //IProviderInfo implementation
    }

    /// <summary>
    /// Provider holding a single double TermValue under the key "TermValue".
    /// </summary>
    [System.Serializable()]
    public class ManualProviderInfoDAL : ProviderInfoBase
    {
        protected override ProviderInfoType InternalGetProviderType()
        {
            return ProviderInfoType.Manual;
        }

        #region Properties
        public double TermValue
        {
            get { return GetValue<double>("TermValue"); }
            set { SetValue<double>("TermValue", value); }
        }
        #endregion //Properties
    }


    /// <summary>
    /// Adds an FX type byte; it inherits InternalGetProviderType, so it still reports
    /// ProviderInfoType.Manual.
    /// </summary>
    [System.Serializable()]
    public class ManualProviderFXInfoDAL : ManualProviderInfoDAL
    {
        #region Properties
        public byte FXType
        {
            get { return GetValue<byte>("FXType"); }
            set { SetValue<byte>("FXType", value); }
        }
        #endregion //Properties
    }




    /// <summary>
    /// Shared fields for providers that name a view; CustomViewInfoDAL is the concrete form of this
    /// base.
    /// </summary>
    [System.Serializable()]
    public abstract class ViewOperationBaseInfoDAL : ProviderInfoBase
    {
        #region Properties
        public string ValueFieldName
        {
            get { return GetValue<string>("ValueFieldName"); }
            set { SetValue<string>("ValueFieldName", value); }
        }

        public string DateFieldName
        {
            get { return GetValue<string>("DateFieldName"); }
            set { SetValue<string>("DateFieldName", value); }
        }

        public string FunctionName
        {
            get { return GetValue<string>("FunctionName"); }
            set { SetValue<string>("FunctionName", value); }
        }

        /// <summary>
        /// The store key is "FilterSql", not the property name, so the key must stay "FilterSql"
        /// for values already stored under it to be read.
        /// </summary>
        public string FilterSqlData
        {
            get { return GetValue<string>("FilterSql"); }
            set { SetValue<string>("FilterSql", value); }
        }

        public string SqlFilterText
        {
            get { return GetValue<string>("SqlFilterText"); }
            set { SetValue<string>("SqlFilterText", value); }
        }

        public string TableAlias
        {
            get { return GetValue<string>("TableAlias"); }
            set { SetValue<string>("TableAlias", value); }
        }

        public string ViewName
        {
            get { return GetValue<string>("ViewName"); }
            set {  SetValue<string>("ViewName", value); }
        }
        #endregion //Properties
    }


    [System.Serializable()]
    public class CustomViewInfoDAL : ViewOperationBaseInfoDAL
    {
        #region IProviderInfo Members

        protected override ProviderInfoType InternalGetProviderType()
        {
            return ProviderInfoType.CustomView;
        }
        #endregion
    }

    /// <summary>
    /// Formula and script providers share a single Expression string; only their provider type
    /// differs.
    /// </summary>
    [System.Serializable()]
    public abstract class FormulaScirptBaseProviderInfoDAL : ProviderInfoBase
    {
        #region Properties
        public string Expression
        {
            get { return GetValue<string>("Expression"); }
            set { SetValue<string>("Expression", value); }
        }
        #endregion
    }

    /// <summary>
    /// Derives straight from ProviderInfoBase, not from the view base, so it holds only the query
    /// text and DataType.
    /// </summary>
    [System.Serializable()]
    public class SQLQueryInfoDAL : ProviderInfoBase
    {
        #region IProviderInfo Members

        protected override ProviderInfoType InternalGetProviderType()
        {
            return ProviderInfoType.SQLQuery;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Kept under the key "SqlStatement", which differs from the property name.
        /// </summary>
        public string SQLQueryText
        {
            get { return GetValue<string>("SqlStatement"); }
            set { SetValue<string>("SqlStatement", value); }
        }
        #endregion
    }

    [System.Serializable()]
    public class FormulaProviderInfoDAL : FormulaScirptBaseProviderInfoDAL
    {
        #region IProviderInfo Members

        protected override ProviderInfoType InternalGetProviderType()
        {
            return ProviderInfoType.Formula;
        }
        #endregion
    }

    [System.Serializable()]
    public class ScriptProviderInfoDAL : FormulaScirptBaseProviderInfoDAL, IProviderInfo
    {
        #region IProviderInfo Members

        protected override ProviderInfoType InternalGetProviderType()
        {
            return ProviderInfoType.Script;
        }
        #endregion
    }
}
