/*
 * A CheckBoxList editor whose value is the array of values of its checked items. GetValue and
 * SetValue convert between the selection and a string array, and the data source callback, async
 * navigation and content collection hooks all go through them. OnInit registers navigate events.
 * OnLoad runs the common data binding and subscribes to the page's after-library-load event so
 * that shared script gets registered. Enabled also reports false when the common read-only rule
 * applies, and ValidateableProperty lets validators see either "Selected" or an empty string.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Database;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    /// <summary>
    /// Dorlevel checkboxlist component
    /// </summary>
    [RCDesc(0, "Dorlevel combobox")]
    [System.Web.UI.ToolboxData("<{0}:RCCheckBoxList runat=server></{0}:RCCheckBoxList>")]
    [System.Web.UI.ValidationProperty("ValidateableProperty")]

    public class RCCheckBoxList : CheckBoxList,
        IDataAware, IValueManagement,
        INECOPOPUIImplementation,
        IRCWebControl, IContentDataManagement,
        ICollectContentData, IAsyncNavigate
    {
        #region Init

        /// <summary>
        /// Both names default to empty. An empty fDatasourceID makes DataSource return null.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";

        /// <summary>
        /// Initializes data binding on load
        /// </summary>
        private void InitDBOnLoad()
        {
            // Hands the control to the shared loader, which works with the DataField, DataSourceID
            // and value methods.
            RCWCCommon.CommonInitDBOnLoad(this);
        }

        //After library form loads then call RegisterCommonScript
        private void RCCheckBoxList_OnAfterLibraryFormLoad(object sender, System.EventArgs e)
        {
            RCWCCommon.RegisterCommonScript(this);
        }
        #endregion
        #region DBReadOnly -> "Enabled" Overrided
        /// <summary>
        /// Overrides Enabled
        /// </summary>
        public override bool Enabled
        {
            set { base.Enabled = value; }
            // The getter combines the stored base value with CheckReadOnlyRender, so the control
            // can read as disabled even after Enabled was set to true. The setter stores only the
            // base value.
            get { return base.Enabled && RCWCCommon.CheckReadOnlyRender(this) == false; }
        }
        #endregion

        #region OnLoad 

        protected override void OnInit(System.EventArgs e)
        {
            base.OnInit(e);
            //Register navigate events
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            // Runs after base.OnLoad, so the items and their posted selection are in place before
            // the common data binding sets the value.
            InitDBOnLoad();

            //On load of form register common script
            RCWEBCoreLib.AsRCPage(Page).OnAfterLibraryFormLoad += RCCheckBoxList_OnAfterLibraryFormLoad;

        }
        #endregion
        #region DataField

        /// <summary>
        /// Validation property. Returns "Selected" if at least one item is selected. 
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        [System.ComponentModel.Browsable(false)]
        public string ValidateableProperty
        {
            get {
                // Example: with items A and B checked, GetValue returns {"A","B"} and this yields
                // "Selected". With nothing checked it yields "", which a required field validator
                // treats as empty.
                return ((string[])GetValue()).Count() > 0 ? "Selected" : "";
            }
        }
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // Delegates to the shared setter, which ends up in SetValue. currentState is not used
            // here.
            RCWCCommon.SetInnerValue(this, dataTable);
        }
        #endregion

        #region DataSource

        /// <summary>
        /// Gets datasource 
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // An empty ID returns null without a lookup. A found control that is not an
                // RCDataSource makes the cast throw.
                if (RCCoreLib.Assigned(fDatasourceID))
                {
                    return (RCDataSource)FindControl(fDatasourceID);
                }
                return null;
            }
        }

        /// <summary>
        /// Get/sets datasource id
        /// </summary>
        [System.Web.UI.IDReferenceProperty(typeof(System.Web.UI.DataSourceControl))]
        [System.ComponentModel.TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [System.ComponentModel.NotifyParentProperty(true)]
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory]
        public string DataSourceID
        {
            set
            {
                fDatasourceID = value;
            }

            get
            {
                return fDatasourceID;
            }
        }
        #endregion

        #region ValueManagement Implementation        

        /// <summary>
        /// Returns value as array of string, checked ones
        /// </summary>        
        public object GetValue()
        {
            // Items are read in list order, so the array follows item order, not the order the
            // user checked them in.
            var l = new List<string>();
            foreach (ListItem li in Items)
                if (li.Selected)
                    l.Add(li.Value);
            return l.ToArray();
        }

        /// <summary>
        /// Always false! No effect!
        /// </summary>
        public bool DBReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Sets value of checkboxlist as input it must be a 1 dimensional string array
        /// </summary>        
        public void SetValue(object Value)
        {
            // The selection is cleared first, so null leaves nothing checked and a new array
            // replaces the old selection rather than adding to it.
            ClearSelection();
            if (RCCoreLib.NotAssigned(Value))
                return;
            // If RaiseErr returns here, the cast below yields null and the resulting exception is
            // caught, leaving nothing selected.
            if (!Value.GetType().IsArray)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<RCCheckBoxList>), string.Format("{0} RCCheckBoxList component setter value type must be array", ID));
            }
            try
            {
                // Each element is matched by its ToString against the item values. Elements with
                // no matching item are ignored, so {"A","Z"} on items A and B checks only A, and
                // duplicates just select the same item again.
                for (var Index = 0; Index < (Value as System.Array).Length; Index++)
                {
                    ListItem li = Items.FindByValue((Value as System.Array).GetValue(Index).ToString());
                    if (RCCoreLib.Assigned(li))
                        li.Selected = true;
                }
            }
            catch (System.Exception)
            { }
        }

        #endregion

        #region DataField

        /// <summary>
        /// Gets/sets datafield name 
        /// </summary>
        [System.ComponentModel.DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            set
            {
                fDatafield = value;
            }

            get
            {
                return fDatafield;
            }
        }
        #endregion

        #region INECOPOPUIImplementation Implement

        /// <summary>
        /// Replenish UI components of NECO based editing interface
        /// </summary>
        [DorlevelCategory]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Localizable(true)]
        [System.ComponentModel.Bindable(true)]
        public string UIPOPKey
        {
            set
            {
                // The key is kept in the control's ViewState through UIPOPUtil, so it survives
                // postbacks.
                UIPOPUtil.SetPopKey(ViewState, value);
            }
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }
        }

        /// <summary>
        /// Implement INECOPOPUIImplementation
        /// </summary>        
        public void DoPopOperation()
        {
            // Applies the shared features in order: localized tooltip, tooltip description,
            // validation and dynamic interface.
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnabledValidation(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }
        #endregion

        #region IAsyncNavigate Implementation

        /// <summary>
        /// Asynchronous navigation
        /// </summary>
        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Only a non-null "value" entry changes the selection. A missing entry leaves the
            // current checks as they are, whereas SetValue(null) would clear them.
            object Obj = e.GetData(UniqueID, "value");
            if (RCCoreLib.Assigned(Obj))
                SetValue(Obj);
        }

        #endregion

        #region Data Collection for Client-Side Scripting

        /// <summary>
        /// ICollectContentData implement
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Publishes the same string array GetValue returns, under UniqueID and "value", which
            // is the key AsyncNavigate reads back.
            e.AddData(UniqueID, "value", GetValue());
        }

        #endregion        

        #region TabStop
        /// <summary>
        /// TabStop for keyboard user
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        [System.ComponentModel.Browsable(false)]
        public bool TabStop
        {
            // Defaults to true when ViewState has no "TabStop" entry.
            get { return RCWEBCoreLib.GetValue<bool>(ViewState, "TabStop", true); }
            set { ViewState["TabStop"] = value; }
        }


        #endregion
    }
}
