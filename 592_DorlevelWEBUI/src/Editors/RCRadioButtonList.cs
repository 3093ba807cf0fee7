/*
 * A RadioButtonList with the same data, value and navigation contract as the combo box. It
 * registers navigate events during Init and sets up data binding during Load. It also subscribes
 * to the page's OnAfterLibraryFormLoad event to register the shared script. Instead of rendering a
 * read-only form, it reports itself disabled whenever the read-only check holds. Values move
 * through GetValue and SetValue, which CollectContentData and AsyncNavigate use with the UniqueID
 * and the key "value".
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using System.ComponentModel;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxData("<{0}:RCRadioButtonList runat=server></{0}:RCRadioButtonList>"),
        RCDesc(0, "Dorlevel radio button list")]
    public class RCRadioButtonList : RadioButtonList, IDataAware, IValueManagement, INECOPOPUIImplementation, IRCWebControl,
        IContentDataManagement, ICollectContentData, IAsyncNavigate  {

        /// <summary>
        /// Not kept in view state; set on each request, for example from markup.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";

        void RCRadioButtonList_OnAfterLibraryFormLoad(object sender, EventArgs e)
        {
            // Runs after the library form has loaded, not at PreRender.
            RCWCCommon.RegisterCommonScript(this);
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Registered during Init so that navigate events reach this control.
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Data binding is set up before the page event handler is attached.
            InitDBOnLoad();
            RCWEBCoreLib.AsRCPage(this.Page).OnAfterLibraryFormLoad += new EventHandler(RCRadioButtonList_OnAfterLibraryFormLoad);
        }

        public override bool Enabled
        {
            get
            {
                // Reports false whenever the read-only check holds, whatever was set, so the list
                // is disabled rather than rendered as text.
                return base.Enabled && (!RCWCCommon.CheckReadOnlyRender(this));
            }
            set
            {
                // The setter stores the given value; the read-only check applies only when the
                // value is read.
                base.Enabled = value;
            }
        }

        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // Incoming data rows are passed to the shared helper, which sets the selection.
            RCWCCommon.SetInnerValue(this, dataTable);
        }

        private void InitDBOnLoad()
        {
            RCWCCommon.CommonInitDBOnLoad(this);
        }

        [System.ComponentModel.Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // With no ID there is no data source. A failed lookup gives null, and a control of
                // another type throws on the cast.
                if (!RCCoreLib.Assigned(fDatasourceID))
                    return null;
                else
                    return (RCDataSource)this.FindControl(fDatasourceID);
            }
        }

        [TypeConverterAttribute(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter))]
        [DefaultValue("")]
        [IDReferenceProperty(typeof(DataSourceControl))]
        [NotifyParentProperty(true)]
        [DorlevelCategory]
        public string DataSourceID
        {
            get
            {
                return fDatasourceID;
            }
            set
            {
                fDatasourceID = value;
            }
        }

        #region IDataAware Members

        public bool DBReadOnly
        {
            get { return false; }
        }

        #endregion

        #region IValueManagement Members

        public object GetValue()
        {
            // The selected value when an item is chosen; otherwise Text.
            if (RCCoreLib.Assigned(this.SelectedItem))
                return this.SelectedValue;
            else
                return this.Text;
        }

        public void SetValue(object Value)
        {
            try
            {
                // A value that is not in the list, or a null value, throws; in both cases the
                // catch clears the selection.
                this.SelectedValue = Value.ToString();
            }
            catch (Exception)
            {
                
                this.ClearSelection();
            }
        }

        #endregion


        [DefaultValue("")]
        [DorlevelCategory]
        public string DataField
        {
            get { return fDatafield; }
            set
            {
                fDatafield = value;
            }
        }

        #region INECOPOPUIImplementation Members

        [Localizable(true),
        Bindable(true), DefaultValue(""), DorlevelCategory]
        public string UIPOPKey
        {
            get { return UIPOPUtil.GetPopKey(this.ViewState); }
            set { UIPOPUtil.SetPopKey(this.ViewState, value); }
        }

        public void DoPopOperation()
        {
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        #endregion

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the value stored under UniqueID and "value"; when it is unassigned, the
            // selection stays as it was.
            object ao = e.GetData(this.UniqueID, "value");
            if (RCCoreLib.Assigned(ao))
                SetValue(ao);
        }

        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Pairs with AsyncNavigate through the same UniqueID and "value" key.
            e.AddData(this.UniqueID, "value", GetValue());
        }

        #endregion


        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get
            {
                // Kept in view state; true until a value is set.
                return RCWEBCoreLib.GetValue<bool>(this.ViewState, "TabStop", true);
            }
            set
            {
                this.ViewState["TabStop"] = value;
            }
        }
    }
}
