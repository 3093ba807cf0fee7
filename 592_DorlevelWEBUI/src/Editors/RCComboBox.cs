/*
 * A DropDownList tied into the Dorlevel data, value and navigation system. During Init it
 * registers navigate events, and during Load it sets up its data binding through the shared
 * helper. CreateChildControls writes an RCJsObj attribute holding the name of the client object,
 * and PreRender registers scripts and a startup script that creates that object.
 * CollectContentData stores the result of GetValue under this control's UniqueID and the key
 * "value", and AsyncNavigate reads that same pair back through SetValue. Render writes plain text
 * instead of a select element when the read-only check says so.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Infragistics.WebUI.Shared;
using System.ComponentModel;
using Dorlevel.Core.UI;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Core;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI.Editors
{
    [ToolboxData("<{0}:RCComboBox runat=server></{0}:RCComboBox>"),
        RCDesc(0, "Dorlevel combobox")]
    public class RCComboBox : DropDownList, IDataAware, IValueManagement, INECOPOPUIImplementation, IProvidesEmbeddableEditor, IRCWebControl,
        IContentDataManagement, ICollectContentData, IAsyncNavigate
    {
        #region JS object name
        /// <summary>
        /// Name of the client-side JavaScript object. It is built from ClientID, not ID: a ClientID of
        /// "ctl00_cbxMonth" gives "ctl00_cbxMonthObj".
        /// </summary>
        private string JSObjName()
        {
            return this.ClientID + "Obj";
        }
        #endregion

        #region OnInit
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Registers for navigate events during Init, before Load.
            RCWEBCoreLib.RegisterNavigateEvents(this);
        }
        #endregion

        #region Variables
        /// <summary>
        /// Plain fields, not kept in view state, so they hold only what is set on the current
        /// request, for example from markup.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";
        /// <summary>
        /// Filled on first use by EditorClientID through the ref argument of CommonInitID.
        /// </summary>
        private string htmlID = "";
        #endregion

        #region OnRender
        protected override void Render(HtmlTextWriter output)
        {
            if (RCWCCommon.CheckReadOnlyRender(this))
            {
                // Convert.ToString of a ListItem gives its Text, and a null SelectedItem gives an
                // empty string. With "03" selected, "03" is written rather than the value "3".
                RCWCCommon.RenderAsReadOnly(this, output, Convert.ToString(this.SelectedItem));
                return;
            }
            base.Render(output);
        }
        #endregion

        #region OnLoad
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Child controls, and with them the RCJsObj attribute, exist before the database setup
            // runs.
            this.EnsureChildControls();
            RCWCCommon.CommonInitDBOnLoad(this);
        }
        #endregion

        #region Create Child Controls
        protected override void CreateChildControls()
        {
            // Writes the name of the client object onto the element so client script can find it
            // from the DOM node.
            this.Attributes.Add("RCJsObj", JSObjName());
            base.CreateChildControls();
        }
        #endregion

        #region OnPreRender
        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            RCWCCommon.RegisterCommonScript(this);
            RCWCCommon.RegisterClientScriptControlResource(this, "Editors.RCCombo.js");

            // Creates the client object under the same name written to the RCJsObj attribute. With
            // ClientID "ctl00_cbxMonth" this emits: ctl00_cbxMonthObj = new RCCombo('ctl00_cbxMonth');.
            // The RCCombo.js resource is registered on the line before, and the startup key adds
            // "CBXJS" to the object name.
            string script = JSObjName() + " = new RCCombo('" + this.ClientID + "');";
            RCWEBCoreLib.RegisterStartupScript(this, JSObjName() + "CBXJS", script);
        }
        #endregion

        #region IDataAware Members
        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // Incoming data rows are passed to the shared helper, which sets this control's value.
            RCWCCommon.SetInnerValue(this, dataTable);
        }
        public bool DBReadOnly
        {
            // Always false, so the data layer never sees this editor as read-only.
            get { return false; }
        }
        [System.ComponentModel.Browsable(false)]
        public RCDataSource DataSource
        {
            get
            {
                // When no ID is assigned there is no data source. Otherwise the ID is looked up
                // from this control with FindControl; a lookup that fails gives null, and a
                // control of another type throws on the cast.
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
        #endregion

        #region IValueManagement Members
        public object GetValue()
        {
            // With a selection the selected value is returned; with none (SelectedIndex -1) Text
            // is returned.
            if (RCCoreLib.Assigned(this.SelectedItem))
                return this.SelectedValue;
            else
                return this.Text;
        }
        public void SetValue(object Value)
        {
            try
            {
                // The SelectedValue setter throws for a value that is not in the list, and
                // ToString throws for null; both cases end in a cleared selection. On the month
                // list, "13" clears the selection.
                this.SelectedValue = Value.ToString();
            }
            catch (Exception)
            {
                this.ClearSelection();
            }
        }
        #endregion

        #region DataField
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
        #endregion

        #region INECOPOPUIImplementation Members
        [Localizable(true),
        Bindable(true), DefaultValue("")]
        [DorlevelCategory]
        public string UIPOPKey
        {
            // The key is stored in view state through the helper, so it persists across postbacks.
            get { return UIPOPUtil.GetPopKey(this.ViewState); }
            set { UIPOPUtil.SetPopKey(this.ViewState, value); }
        }
        public void DoPopOperation()
        {
            // Turns on the language resource for ToolTip, the tooltip description and the dynamic
            // interface, in that order.
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledToolTipDescription(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }
        #endregion

        #region IProvidesEmbeddableEditor Members

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanEditType(Type type)
        {
            // Only the string type is accepted; null gives false.
            return ((type != null) && (type.Equals(typeof(String))));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool CanRenderType(Type type)
        {
            return CanEditType(type);
        }

        [Browsable(false)]
        public string EditorClientID
        {
            get
            {
                // Resolves the HTML ID on each read, through the ref field.
                RCWCCommon.CommonInitID(this, ref htmlID);
                return htmlID;
            }
        }

        [Browsable(false)]
        public string EditorID
        {
            get { return this.ID; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string RenderValue(object value)
        {
            // Unassigned values render as an empty string; any other value renders through
            // ToString.
            if (RCCoreLib.Assigned(value))
                return value.ToString();
            return string.Empty;
        }

        #endregion

        #region IAsyncNavigate Members

        void IAsyncNavigate.AsyncNavigate(object sender, NavigateDataEventArgs e)
        {
            // Reads the pair written by CollectContentData, keyed by UniqueID and "value". When
            // nothing is assigned, the current selection is left unchanged.
            object ao = e.GetData(this.UniqueID, "value");
            if (RCCoreLib.Assigned(ao))
                SetValue(ao);

        }

        #endregion

        #region ICollectContentData Members

        void ICollectContentData.CollectContentData(object sender, NavigateDataEventArgs e)
        {
            // Stores the current value under this control's UniqueID with the key "value".
            e.AddData(this.UniqueID, "value", GetValue());
        }

        #endregion

        [DefaultValue(true), Browsable(false)]
        public bool TabStop
        {
            get
            {
                // Stored in view state; when nothing has been stored the value is true.
                return RCWEBCoreLib.GetValue<bool>(this.ViewState, "TabStop", true);
            }
            set
            {
                this.ViewState["TabStop"] = value;
            }
        }
    }
}
