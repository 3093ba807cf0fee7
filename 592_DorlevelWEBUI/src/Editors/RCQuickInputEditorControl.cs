/*
 * A quick input editor fed directly by a DataTable kept in ViewState. The table's name becomes the
 * caption and its column names are used unchanged as UI names. Only columns whose type passes
 * IsSupportedColumnType are listed, sorted by BaseColumnContainerComparer. No child controls are
 * built until DataSource is assigned.
 */
namespace Dorlevel.WEB.UI.Editors
{
    #region Imports
    using System;
    using System.Collections.Generic;
    using System.Web.UI;
    using System.ComponentModel;
    using System.Data;
    using Dorlevel.Core;
    #endregion Imports

    [ToolboxData("<{0}:RCQuickInputEditorControl runat=server></{0}:RCQuickInputEditorControl>")]
    [RCDesc(0, "Dorlevel Quick Input Editor")]
    public class RCQuickInputEditorControl : RCQuickInputEditorBaseControl
    {
        #region Properties

        public DataTable DataSource
        {
            get
            {
                return RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null);
            }
            set
            {
                // DataTable does not override Equals, so assigning any other table instance, even
                // one with equal contents, marks the children for re-creation; assigning the same
                // instance does not.
                if (RCCoreLib.NotAssigned(RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null)) ||
                    RCCoreLib.Assigned(RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null)) &&
                    !RCWEBCoreLib.GetValue<DataTable>(ViewState, "fDataSource", null).Equals(value))
                    ChildControlsCreated = false;
                ViewState["fDataSource"] = value;
            }
        }
        #endregion

        #region Protected Method

        protected override void CreateChildControls()
        {
            // With no source, the children are marked as created so nothing is built; the
            // DataSource setter clears the flag later.
            if (RCCoreLib.NotAssigned(DataSource))
            {
                ChildControlsCreated = true;
                return; //not yet ready...
            }

            base.CreateChildControls();
        }
        #endregion

        #region RCQuickInputEditorBaseControl Implementation

        protected override string DoGetCaption()
        {
            if (RCCoreLib.Assigned(DataSource))
                return DataSource.TableName;
            return String.Empty;
        }

        protected override string DoGetUIColumnName(string dbColumnName)
        {
            return dbColumnName;
        }

        protected override string DoGetUIPopKey(string dbColumnName)
        {
            return String.Empty;
        }

        protected override List<string> DoGetSortedColumnNameList()
        {
            if (RCCoreLib.NotAssigned(DataSource))
                return null;
            // iterator counts only accepted columns, so each container gets its position among the
            // supported columns: with A, B and C where B is rejected, A gets 0 and C gets 1. The
            // list is then sorted by BaseColumnContainerComparer before the names are taken.
            List<BaseColumnContainer> containerList = new List<BaseColumnContainer>();
            Int32 iterator = 0;
            foreach (DataColumn dc
                in DataSource.Columns)
            {
                if (IsSupportedColumnType(dc.DataType))
                {
                    containerList.Add(new BaseColumnContainer(
                        iterator, dc.ColumnName));
                    iterator++;
                }
            }

            containerList.Sort(new BaseColumnContainerComparer());
            List<String> result = new List<String>();
            foreach (BaseColumnContainer bcc
                in containerList)
                result.Add(bcc.ColumnName);
            return result;
        }

        protected override Dictionary<string, Type> DoGetColumnNameTypePairs()
        {
            // Returns null when there is no source, like the name list; otherwise it maps each
            // supported column name to its DataType.
            if (RCCoreLib.NotAssigned(DataSource))
                return null;
            Dictionary<string, Type> result = new Dictionary<string, Type>();
            foreach (DataColumn dc
                in DataSource.Columns)
            {
                string columnName = dc.ColumnName;
                Type type = dc.DataType;
                if (IsSupportedColumnType(type))
                    result.Add(columnName, type);
            }
            return result;
        }
        #endregion
    }
}
