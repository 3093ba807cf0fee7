/*
 * Read-only label bound to a data source. On load it calls RCWCCommon.CommonInitDBOnLoad, and each
 * data change passes the table to RCWCCommon.SetInnerValue. Values are read and written as the
 * label's Text through the virtual DoGetTextValue and DoGetSetValueText hooks, which subclasses
 * can override to change formatting. A ViewState-backed Required flag adds a red asterisk after
 * the text. UIPOPKey and DoPopOperation connect the label to the UIPOPUtil language-resource,
 * required and dynamic-interface calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.Core;
using Dorlevel.Core.UI;
using Dorlevel.Data;
using Dorlevel.Database;
using Dorlevel.WEB.UI.ASPxLib;

namespace Dorlevel.WEB.UI.Common
{
    [ToolboxData("<{0}:RCDBLabel runat=server Width=\"25px\"></{0}:RCDBLabel>")]
    [RCDescAttribute(0, "DBAware label")]
    public class RCDBLabel : Label, IDataAware, IValueManagement, IRCWebControl, INECOPOPUIImplementation
    {
        /// <summary>
        /// These are plain fields, not ViewState, so values assigned from code are not kept across
        /// postbacks, while markup sets them again on each request.
        /// </summary>
        private string fDatafield = "";
        private string fDatasourceID = "";
       
        private void InitDBOnLoad()
        {
            RCWCCommon.CommonInitDBOnLoad(this);
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            InitDBOnLoad();
        }

        protected virtual void EnablePOPOperation()
        {
            UIPOPUtil.EnabledLangRes(this, "ToolTip");
            UIPOPUtil.EnabledRequired(this);
            UIPOPUtil.EnableDynamicInterface(this);
        }

        protected virtual string DoGetSetValueText(object value)
        {
            // Values that RCCoreLib.Assigned rejects become empty text. Anything else uses
            // ToString, so 12.5 becomes "12.5" under the current culture.
            if (!RCCoreLib.Assigned(value))
                return string.Empty;
            else
                return value.ToString();
        }

        /// <summary>
        /// GetValue returns this, so the value read back is the Text string and not the original
        /// object.
        /// </summary>
        protected virtual string DoGetTextValue()
        {
            return Text;
        }

        protected override void RenderContents(System.Web.UI.HtmlTextWriter writer)
        {
            base.RenderContents(writer);
            // The asterisk is written after the base content, so it appears inside the label
            // element just after its text.
            if (Required)
                writer.Write("<b style='font-size:150%;color:red;'>*</b>");
        }

        #region IValueManagement Members

        public object GetValue()
        {
            return DoGetTextValue();
        }

        public void SetValue(object Value)
        {
            Text = DoGetSetValueText(Value);
        }

        #endregion

        #region IDataAware Members

        public string DataField
        {
            get
            {
                return fDatafield;
            }
            set
            {
                fDatafield = value;
            }
        }

        [
        DorlevelCategory,
        DefaultValue(""),
        NotifyParentProperty(true),
        System.ComponentModel.TypeConverter(typeof(System.Web.UI.Design.WebControls.DataSourceIDConverter)),
        System.Web.UI.IDReferenceProperty(typeof(System.Web.UI.DataSourceControl))
        ]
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

        public bool DBReadOnly
        {
            get
            {
                // This is always true, and the label offers no way to write its value back.
                return true;
            }
        }

        public void RCDSDataChange(RCDataState currentState, DataTable dataTable)
        {
            // The state argument is ignored, and every change refreshes the text from the table.
            RCWCCommon.SetInnerValue(this, dataTable);
        }
        #endregion

        public void DoPopOperation()
        {
            EnablePOPOperation();
        }

        [
       DorlevelCategory,
       DefaultValue(false),
       Bindable(true)
       ]
        public bool Required
        {
            get
            {
                // Falls back to false when ViewState holds no entry.
                return RCWEBCoreLib.GetValue<bool>(ViewState, "Required", false);
            }
            set
            {
                ViewState["Required"] = value;
            }
        }

        [
       DorlevelCategory,
       DefaultValue(""),
       Bindable(true),
       Localizable(true)
       ]
        public string UIPOPKey
        {
            get
            {
                return UIPOPUtil.GetPopKey(ViewState);
            }
            set
            {
                UIPOPUtil.SetPopKey(ViewState, value);
            }
        }

        [
        DefaultValue(true),
        Browsable(false)
        ]
        public bool TabStop
        {
            // The getter returns false in every case, and with no setter the value cannot be
            // changed from markup or code.
            get
            {
                return false;
            }
            //Tabstop must not be editable.. so no setter 
        }   
  
    }
}
