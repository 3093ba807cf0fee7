/*
 * Loads a user control from the personalizable FileName path and places it straight into the
 * update panel's content container, which the AJAX base leaves empty for this exact type. OnInit
 * forces child creation early, so the loaded control exists from Init on. A later FileName change
 * clears the container and loads the new path.
 */
using System;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls.WebParts;

using Dorlevel.WEB.UI;

namespace RCWebPart
{
    [ToolboxData("<{0}:RCWPUserCtrl runat=server></{0}:RCWPUserCtrl>"), DefaultProperty("FileName")]
    public class RCWPUserCtrl : RCAjaxWebPart
    {
        private string _fileName;
        private Control _innerControl;

        private void CreateInnerControl()
        {
            string fileName = this.FileName;
            #region if not assigned and designmode, load default file
            // In design mode an unset path is replaced through the setter, which clears the panel
            // and re-enters this method; that nested call loads the default control.
            if (Dorlevel.Core.RCCoreLib.NotAssigned(fileName))
            {
                if (this.IsDesignMode())
                {
                    this.FileName = "~/NUserControls/NPCommon/PageDesigner/DefaultUserControl.ascx";
                }
            }

            // This tests the value captured on entry, so a path set just above is loaded only by
            // the nested call.
            if (Dorlevel.Core.RCCoreLib.Assigned(fileName)) {
                this._innerControl = Page.LoadControl(FileName);
                this.UserControlUpdatePanel.ContentTemplateContainer.Controls.Add(this._innerControl);
            }

            #endregion
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.EnsureChildControls();
        }

        [WebDisplayName("FileName")]
        [Personalizable]
        [WebBrowsable]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                this._fileName = value;
                //clear updatepanel
                this.UserControlUpdatePanel.ContentTemplateContainer.Controls.Clear();
                //load new control
                this.CreateInnerControl();
            }
        }

        protected override void CreateChildControls()
        {
            base.CreateChildControls();
            this.CreateInnerControl();
        }
    }
}
