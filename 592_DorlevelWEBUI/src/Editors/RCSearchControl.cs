#region System namespaces
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.ComponentModel;
using System.Collections;
using System.Data;
#endregion

#region Dorlevel namespaces
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.WEB;
#endregion

namespace Dorlevel.WEB.UI.Editors
{
    #region RCSearchControl

    /// <summary>
    /// This area is for specific DataTable type search editors. At the moment SearchEditor tag
    /// of RefCard has just one child component RCSearchControl that is from RCSearchControlBase type.
    /// This component Will be used when a SearchEditor.DataSource or a SearchEditor.TableName 
    /// property has a value. Usage sample :
    /// 
    /// The sample xml definition for search editor is as follows : 
    /// 
    /// <SearchEditor UIPOPKey="UIPOPKey" propertykey="propertykey">                                
    /// </SearchEditor>
    /// 
    /// You do not have to insert an additional information for RCSearchControl tag. 
    /// Search editor uses the property value/property key to find out which control 
    /// component should be used. If it detects that the editor has datatable information 
    /// it creates RCSearchControl for render. Once SearchEditor detects DALClass or
    /// UIClass information it starts to use this components accordingly. 
    /// We can not use more than one child element in SearchEditor tag, this is the reason for extening 
    /// the logic with this techniqui.
    /// </summary>
    [ToolboxData("<{0}:RCSearchControl runat=server></{0}:RCSearchControl>"), RCDesc(0, "Dorlevel Search Editor")]
    public class RCSearchControl : RCSearchControlBase
    {
        /// <summary>
        /// Throws unless the incoming editor data is flagged as a plain search editor. Only after
        /// that check is its DataTable copied into ViewState.
        /// </summary>
        private void RCSearchControl_OnSearchEditorDataImporting(SearchEditor EditorData)
        {
            RCCoreLib.RaiseErrByCondition(!EditorData.IsSearchEditor, "Search Editor Data is not compatible with Editor Type. It is not a SearchEditor Data.");
            DataSource = EditorData.DataSource;
        }

        /// <summary>
        /// Export side of the import handler. It flags the data as a plain search editor and hands
        /// back the current DataTable.
        /// </summary>
        private void RCSearchControl_OnSearchEditorDataLoading(SearchEditor EditorData)
        {
            EditorData.IsSearchEditor = true;
            EditorData.DataSource = DataSource;
        }

        /// <summary>
        /// The import and export handlers must both be wired here. Otherwise the control's state
        /// cannot round-trip through a SearchEditor.
        /// </summary>
        public RCSearchControl()
            : base()
        {
            OnSearchEditorDataExporting += RCSearchControl_OnSearchEditorDataLoading;
            OnSearchEditorDataImporting += RCSearchControl_OnSearchEditorDataImporting;
        }

        /// <summary>
        /// Kept in ViewState under "fDataSource", so the table survives postbacks. It also adds to
        /// the page's ViewState size.
        /// </summary>
        public DataTable DataSource
        {
            get { return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource"); }
            set { ViewState["fDataSource"] = value; }
        }

        /// <summary>
        /// Base cleanup runs first, then the table is dropped from ViewState.
        /// </summary>
        public override void Close()
        {
            base.Close();
            DataSource = null;
        }

        /// <summary>
        /// The caption is the table's name, or an empty string when no table is assigned.
        /// </summary>
        protected override string DoGetCaption()
        {
            if (RCCoreLib.Assigned(DataSource))
            {
                return DataSource.TableName;
            }

            return string.Empty;
        }

        /// <summary>
        /// There is no caption metadata for a raw table, so the column name itself serves as the
        /// caption.
        /// </summary>
        protected override CaptionResource DoGetUIColumnName(string dbColumnName)
        {
           return (CaptionResource)dbColumnName;
        }

        protected override string DoGetUIPopKey(string dbColumnName)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns null rather than an empty list when no table is assigned.
        /// </summary>
        protected override List<string> DoGetSortedColumnNameList()
        {
            if (RCCoreLib.NotAssigned(DataSource))
            {
                return null;
            }

            List<BaseColumnContainer> rawList = new List<BaseColumnContainer>();
            int index = 0;

            foreach (DataColumn column in DataSource.Columns)
            {
                // Unsupported column types are skipped and do not consume an index. Kept columns
                // are therefore numbered 0..n-1 with no gaps. For example, with columns A(int),
                // B(unsupported), C(string), A gets 0 and C gets 1.
                if (IsSuportedColumnType(column.DataType))
                {
                    rawList.Add(new BaseColumnContainer(index, column.ColumnName));
                    index++;
                }
            }
            // The final order comes from BaseColumnContainerComparer, not from the table's column
            // order.
            rawList.Sort(new BaseColumnContainerComparer());

            //convert result to list of string
            List<string> result = new List<string>();

            foreach (BaseColumnContainer item in rawList)
            {
                result.Add(item.ColumnName);
            }

            return result;

        }

        /// <summary>
        /// Returns null when no table is assigned. The filter is the same as in
        /// DoGetSortedColumnNameList, so both see the same set of columns.
        /// </summary>
        protected override Hashtable DoGetColumnNameTypePairs()
        {
            if (RCCoreLib.NotAssigned(DataSource))
            {
                return null;
            }

            Hashtable hs = new Hashtable();
            string name; Type type;

            foreach (DataColumn column in DataSource.Columns)
            {
                name = column.ColumnName;
                type = column.DataType;

                if (IsSuportedColumnType(type))
                {
                    // Hashtable.Add throws on a duplicate key. DataTable does not allow two
                    // columns with the same name.
                    hs.Add(name, type);
                }
            }

            return hs;
        }

    }
    #endregion

    #region RCDALSearchControl

    /// <summary>
    /// This area is for specific DAL search editors. At the moment SearchEditor tag
    /// of RefCard has just one child component RCDALSearchControl that is from RCSearchControlBase type.
    /// This component Will be used when a SearchEditor.DALClass property has a value. Usage sample :
    /// 
    /// The sample xml definition for search editor is as follows : 
    /// 
    /// <SearchEditor DALClass="NECODAL.products" UIPOPKey="UIPOPKey" propertykey="propertykey">                                
    /// </SearchEditor>
    /// 
    /// You do not have to insert an additional information for RCDALSearchControl tag. 
    /// Search editor uses the property value/property key to find out which control 
    /// component should be used. If it detects that the editor has DALClass information it creates
    /// RCDALSearchControl for render. Once SearchEditor detects DataSource or TableName information
    /// it starts to use this components accordingly. We can not use more than one child element in 
    /// SearchEditor tag, this is the reason for extening the loigc with this techniqui.
    /// </summary>
    [ToolboxData("<{0}:RCDALSearchControl runat=server></{0}:RCDALSearchControl>"), RCDesc(0, "Dorlevel DAL Search Editor")]
    public class RCDALSearchControl : RCSearchControlBase
    {

        /// <summary>
        /// Cached per request only. It is not in ViewState, so it is recreated from
        /// DALSearchClassType after each postback.
        /// </summary>
        private NECODALRoot fDALObject;

        private void RCDALSearchControl_OnSearchEditorDataImporting(SearchEditor EditorData)
        {
            RCCoreLib.RaiseErrByCondition(!EditorData.IsDALSearchEditor, "Search Editor Data is not compatible with Editor Type. It is not a DALSearchEditor Data.");
            // Only the type is kept, and it is kept in ViewState. The instance is built lazily
            // from it.
            DALSearchClassType = EditorData.SearchClassType;
        }

        private void RCDALSearchControl_OnSearchEditorDataLoading(SearchEditor EditorData)
        {
            EditorData.IsDALSearchEditor = true;
            EditorData.SearchClassType = DALSearchClassType;
        }

        public RCDALSearchControl()
            : base()
        {
            OnSearchEditorDataExporting += RCDALSearchControl_OnSearchEditorDataLoading;
            OnSearchEditorDataImporting += RCDALSearchControl_OnSearchEditorDataImporting;
        }

        public Type DALSearchClassType
        {
            get { return RCWEBCoreLib.GetValue<Type>(ViewState, "fSearchClassType"); }
            set { ViewState["fSearchClassType"] = value; }
        }

        /// <summary>
        /// Creates the instance on first use. Activator throws if DALSearchClassType is null. A
        /// type that is not a NECODALRoot yields null.
        /// </summary>
        private NECODALRoot DALObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fDALObject))
                {
                    fDALObject = Activator.CreateInstance(DALSearchClassType) as NECODALRoot;
                }

                return fDALObject;
            }
        }

        public override void Close()
        {
            base.Close();
            // Both the cached instance and the type are cleared. Any later access needs a new type
            // to be set first.
            fDALObject = null;
            DALSearchClassType = null;
        }

        protected override string DoGetCaption()
        {
            if (RCCoreLib.Assigned(DALObject))
            {
                return DALObject.GetNECODALClassAttribute().Description;
            }

            return string.Empty;
        }

        protected override CaptionResource DoGetUIColumnName(string dbColumnName)
        {
            // Throws only when the DAL object or its Columns collection is unassigned. Otherwise
            // the column name is returned as its own caption.
            bool invalidCondition = RCCoreLib.NotAssigned(DALObject) || RCCoreLib.NotAssigned(DALObject.Columns);
            RCCoreLib.RaiseErrByCondition(invalidCondition, "DAL Type do not contain such a column name \"" + dbColumnName + "\"");

            return (CaptionResource)dbColumnName;
        }

        protected override string DoGetUIPopKey(string dbColumnName)
        {
            return string.Empty;    
        }

        protected override List<string> DoGetSortedColumnNameList()
        {
            // Throws if the DAL type cannot be instantiated as a NECODALRoot.
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), "DAL object can not be activated.");

            if (!IsDALType(DALObject))
            {
                return null;
            }

            List<BaseColumnContainer> rawList = new List<BaseColumnContainer>();
            int index = 0;

            // Unlike the DataTable variant, no sort is applied. The result keeps the order of
            // DALObject.Columns.
            foreach (DataColumn column in DALObject.Columns)
            {
                if (IsSuportedColumnType(column.DataType))
                {
                    rawList.Add(new BaseColumnContainer(index, column.ColumnName));
                    index++;
                }                
            }

            //return prepared result
            List<string> result = new List<string>();

            foreach (BaseColumnContainer item in rawList)
            {
                result.Add(item.ColumnName);
            }

            return result;     
        }

        protected override Hashtable DoGetColumnNameTypePairs()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), "DAL object can not be activated.");

            if (!IsDALType(DALObject))
            {
                return null;
            }

            Hashtable hs = new Hashtable();
            string name; Type type;

            foreach (DataColumn column in DALObject.Columns)
            {
                name = column.ColumnName;
                type = column.DataType;

                if (IsSuportedColumnType(type))
                {
                    // A duplicate column name in Columns would make Hashtable.Add throw.
                    hs.Add(name, type);
                }
            }

            return hs;
        }

        private bool IsDALType(object value)
        {
            return value as NECODALRoot != null;
        }
    }
    #endregion

    #region RCUISearchControl

    /// <summary>
    /// This area is for specific UI search editors. At the moment SearchEditor tag 
    /// of RefCard has just one child component RCUISearchControl that is from RCSearchControlBase type.
    /// This component Will be used when a SearchEditor.UIClass property has a value. Usage sample :
    /// 
    /// The sample xml definition for search editor is as follows : 
    /// 
    /// <SearchEditor UIClass="NECOUI.products" UIPOPKey="UIPOPKey" propertykey="propertykey">                                
    /// </SearchEditor>
    /// 
    /// You do not have to insert an additional information for RCUISearchControl tag. 
    /// Search editor uses the property value/property key to find out which control 
    /// component should be used. If it detects that the editor has UIClass information it creates
    /// RCUISearchControl for render. Once SearchEditor detects DataSource, TableName or DALClass information
    /// it starts to use the accorfing components accordingly. We can not use more than one child element in 
    /// SearchEditor tag, this is the reason for extening the loigc with this techniqui.
    /// </summary>

    [ToolboxData("<{0}:RCUISearchControl runat=server></{0}:RCUISearchControl>"), RCDesc(0, "Dorlevel UI Search Editor")]
    public class RCUISearchControl : RCSearchControlBase
    {
        /// <summary>
        /// Cached per request. It is rebuilt from UISearchClassType, which is kept in ViewState.
        /// </summary>
        private BaseNECOUI fUIObject;

        private void RCUISearchControl_OnSearchEditorDataImporting(SearchEditor EditorData)
        {
            RCCoreLib.RaiseErrByCondition(!EditorData.IsUISearchEditor, "Search Editor Data is not compatible with Editor Type. It is not a UISearchEditor Data.");
            UISearchClassType = EditorData.SearchClassType;
        }

        private void RCUISearchControl_OnSearchEditorDataLoading(SearchEditor EditorData)
        {
            EditorData.SearchClassType = UISearchClassType;
            EditorData.IsUISearchEditor = true;
        }

        public RCUISearchControl()
            : base()
        {
            OnSearchEditorDataExporting += RCUISearchControl_OnSearchEditorDataLoading;
            OnSearchEditorDataImporting += RCUISearchControl_OnSearchEditorDataImporting;
        }

        public Type UISearchClassType
        {
            get { return RCWEBCoreLib.GetValue<Type>(ViewState, "fUISearchClassType"); }
            set { ViewState["fUISearchClassType"] = value; }
        }

        /// <summary>
        /// Created lazily. A null type makes Activator throw, and a type that is not a BaseNECOUI
        /// yields null.
        /// </summary>
        private BaseNECOUI UIObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fUIObject))
                {
                    fUIObject = Activator.CreateInstance(UISearchClassType) as BaseNECOUI;
                }

                return fUIObject;
            }
        }

        public override void Close()
        {
            base.Close();
            fUIObject = null;
            UISearchClassType = null;
        }

        /// <summary>
        /// One resource is requested, so the translation for the current logon is the first element
        /// of the result.
        /// </summary>
        protected override string DoGetCaption()
        {
            List<LanguageResource> list = new List<LanguageResource>();
            list.Add(UIObject.Caption);
            string[] translatedTexts = LanguageContext.GetResources(GetCurrentLogonDetail(),list);

            return translatedTexts[0];
        }

        protected override List<string> DoGetSortedColumnNameList()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject), "UI Object can not be activated.");

            // Reading UIObject above has already filled fUIObject, so the field can be tested
            // directly here.
            if (!isUIType(fUIObject))
            {
                return null;
            }

            List<POPContainer> rawList = new List<POPContainer>();
            int index = 0;

            foreach (NECOPOP pop in UIObject.BaseTypeNECOPops.ToIEnumerable())
            {
                // A POP is kept only if its type is supported and POPRenderFactory accepts it for
                // this page. Page is passed as null when it does not implement
                // IBusinessControlContainer.
                if (IsSuportedColumnType(pop.POPType) && POPRenderFactory.ApplyRenderList(Page as IBusinessControlContainer, pop))
                {
                    rawList.Add(new POPContainer(index, pop));
                    index++;
                }
            }
            // Indices count only the kept POPs. The final order comes from POPContainerComparer.
            rawList.Sort(new POPContainerComparer());

            //convert result to list of string
            List<string> result = new List<string>();

            foreach (POPContainer item in rawList)
            {
                result.Add(item.POPObject.ColumnName);
            }

            return result;
        }

        protected override Hashtable DoGetColumnNameTypePairs()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(UIObject), "UI Object can not be activated.");

            if (!isUIType(fUIObject))
            {
                return null;
            }

            Hashtable hs = new Hashtable();
            string name; Type type;

            foreach (NECOPOP column in UIObject.BaseTypeNECOPops.ToIEnumerable())
            {
                // Same two filters as the column list, so the keys match the names returned by
                // DoGetSortedColumnNameList.
                if (POPRenderFactory.ApplyRenderList(Page as IBusinessControlContainer, column))
                {
                    name = column.ColumnName;
                    type = column.POPType;

                    if (IsSuportedColumnType(type))
                    {
                        hs.Add(name, type);
                    }
                }
            }

            return hs;
        }

        protected override CaptionResource DoGetUIColumnName(string dbColumnName)
        {
            // Returns null when the matching POP carries no language resource.
            if (RCCoreLib.Assigned(UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName).LanguageResource))
            {
                return (CaptionResource)UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName).LanguageResource;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the POP key of the POP matched by column name.
        /// </summary>
        protected override string DoGetUIPopKey(string dbColumnName)
        {
            NECOPOP pop = UIObject.BaseTypeNECOPops.POPByColumnName(dbColumnName);
            return pop.POPKey;
        }

        private bool isUIType(object value)
        {
            return value as BaseNECOUI != null;
        }
    }
    #endregion
}
