/*
 * A quick input editor whose caption and columns come from a DAL class given as a Type. The type
 * is kept in ViewState and instantiated lazily through Activator. The DoGet overrides supply the
 * caption, names and column types to the base control, keeping only the DataColumns of that DAL
 * object whose data type IsSupportedColumnType accepts. Until a type is set, CreateChildControls
 * builds nothing.
 */
namespace Dorlevel.WEB.UI.Editors
{
    #region Imports
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.ComponentModel;
    using Dorlevel.Core;
    using Dorlevel.Core.UI;
    using Dorlevel.WEB.UI.Common;
    using Dorlevel.Database.DAL;
    using System.Data;
    #endregion Imports

    [ToolboxData("<{0}:RCDALQuickInputEditorControl runat=server></{0}:RCDALQuickInputEditorControl>")]
    [RCDesc(0, "Dorlevel DAL Quick Input Editor")]
    public class RCDALQuickInputEditorControl : RCQuickInputEditorBaseControl
    {
        #region Main Props

        public Type DALQuickInputClassType
        {
            get
            {
                return RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null);
            }
            set
            {
                // Child controls are marked for re-creation when no type was stored yet or a
                // different one is set; setting the same type again leaves them alone. For
                // example: stored null and set X gives a reset; stored X and set X gives none;
                // stored X and set Y gives a reset.
                if (RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null)) ||
                    RCCoreLib.Assigned(RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null)) &&
                    ! RCWEBCoreLib.GetValue<Type>(ViewState, "fQuickInputClassType", null).Equals(value))
                    ChildControlsCreated = false;
                ViewState["fQuickInputClassType"] = value;
            }
        }
        #endregion

        #region Main Process

        private NECODALRoot fDALObject;
        /// <summary>
        /// Created on first read in a request from DALQuickInputClassType. The as cast yields null
        /// if the type does not derive from NECODALRoot, and reading it while no type is set makes
        /// Activator.CreateInstance throw ArgumentNullException.
        /// </summary>
        private NECODALRoot DALObject
        {
            get
            {
                if (RCCoreLib.NotAssigned(fDALObject))
                    fDALObject = Activator.
                        CreateInstance(DALQuickInputClassType) as NECODALRoot;
                return fDALObject;
            }
        }
        #endregion

        #region Protected Method

        protected override void CreateChildControls()
        {
            // With no type set, the children are marked as created so the framework does not call
            // this again in the request; the setter clears the flag once a type arrives.
            if (RCCoreLib.NotAssigned(DALQuickInputClassType))
            {
                ChildControlsCreated = true;
                return; //not yet ready...
            }

            base.CreateChildControls();
        }
        #endregion
        
        #region RCQuickInputEditorBaseControl Implementation

        /// <summary>
        /// The caption is the Description of the DAL class attribute, or empty when the object
        /// could not be created.
        /// </summary>
        protected override string DoGetCaption()
        {
            if (RCCoreLib.Assigned(DALObject))
                return DALObject.
                    GetNECODALClassAttribute().Description;
            return String.Empty;
        }

        /// <summary>
        /// Raises an error only when the DAL object or its Columns is missing; otherwise the
        /// database column name is returned unchanged as the UI name.
        /// </summary>
        protected override string DoGetUIColumnName(string dbColumnName)
        {
            Boolean condition = RCCoreLib.NotAssigned(DALObject) ||
                RCCoreLib.NotAssigned(DALObject.Columns);
            RCCoreLib.RaiseErrByCondition(condition, 
                "DAL Type do not contain such a column name \"" + dbColumnName + "\"");
            return dbColumnName;
        }

        protected override string DoGetUIPopKey(string dbColumnName)
        {
            return String.Empty;
        }

        /// <summary>
        /// Names keep the order of DALObject.Columns, and unsupported columns are dropped; for
        /// example, columns A, B and C where only B fails IsSupportedColumnType give [A, C].
        /// </summary>
        protected override List<string> DoGetSortedColumnNameList()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), 
                "DAL object can not be activated.");
            if (! IsDALType(DALObject))
                return null;
            List<BaseColumnContainer> containerList = new List<BaseColumnContainer>();
            Int32 iterator = 0;
            foreach (DataColumn dc
                in DALObject.Columns)
            {
                if (IsSupportedColumnType(dc.DataType))
                {
                    containerList.Add(new BaseColumnContainer(
                        iterator, dc.ColumnName));
                    iterator++;
                }
            }

            List<String> result = new List<String>();
            foreach (BaseColumnContainer bcc
                in containerList)
                result.Add(bcc.ColumnName);
            return result;
        }

        /// <summary>
        /// Uses the same filter as the name list. Keys are DataColumn names, which a DataTable
        /// keeps unique, so Add does not meet a duplicate.
        /// </summary>
        protected override Dictionary<string, Type> DoGetColumnNameTypePairs()
        {
            RCCoreLib.RaiseErrByCondition(RCCoreLib.NotAssigned(DALObject), 
                "DAL object can not be activated.");
            if (! IsDALType(DALObject))
                return null;
            Dictionary<string, Type> result = new Dictionary<string, Type>();
            foreach (DataColumn dc
                in DALObject.Columns)
            {
                string columnName = dc.ColumnName;
                Type type = dc.DataType;
                if (IsSupportedColumnType(type))
                    result.Add(columnName, type);
            }
            return result;
        }

        private bool IsDALType(object value)
        {
            return !((value as NECODALRoot) == null);
        }
        #endregion
    }
}
