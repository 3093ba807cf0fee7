/*
 * Edits one branch record through the data source supplied by the base control. Whenever the
 * navigator is hidden, activation and saving both filter that source to the branch code taken from
 * the logon's segment value and move to its first row. Form creation adds a client script that
 * opens the entered web address in a new window.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Profile;

using Dorlevel.WEB.UI;
using Dorlevel.Database;
using Dorlevel.Database.SQLQuery;

using Dorlevel.Core;
using Dorlevel.UIService.Core;
using Dorlevel.UIService.Core.Common;
using Dorlevel.POPS.Core.Common;



using Dorlevel.WEB.UI.Container;
using Dorlevel.WEB.UI.Editors;
using Dorlevel.WEB.UI.Common;

namespace Dorlevel.WEB.UI
{
    [BWFProgram(3), BWFModule(22)]

    public partial class NUserControls_NPTemelSet_Common_BranchDefinition : RCDataUserControl<Dorlevel.UIService.Core.Common.TblSubelerUI, Dorlevel.POPS.Core.Common.TblSubelerPOPS>
    {
        #region Properties

        /// <summary>
        /// The as cast yields null when the context profile is not a DefaultProfile.
        /// </summary>
        protected new DefaultProfile Profile
        {
            get { return this.Context.Profile as DefaultProfile; }
        }

        protected new ASP.global_asax ApplicationInstance
        {
            get { return this.Context.ApplicationInstance as ASP.global_asax; }
        }
        #endregion

        //Seçili şubeyi gösterir
        private void ShowCurrentBranchDefinition()
        {
            // Convert.ToInt16 throws if the segment value is not numeric or falls outside the
            // Int16 range.
            ActiveDataSource.Filters = new SQLCondition("SUBE_KODU", SQLOperator.Equal, Convert.ToInt16(LogonDetail.PackageSegmentValue));
            ActiveDataSource.Navigate(DBNavigation.First);
        }

        #region RCWebFramework

        protected override void DoAddManualLanguageResource(object sender, EventArgs e)
        {
            base.DoAddManualLanguageResource(sender, e);
            // Both the group caption and the description of dgEBI use resource 4445.
            langBagEx.AddControlPropRes(dgEBI, new LanguageResource(4445), "GroupCaption");
            langBagEx.AddControlPropRes(dgEBI, new LanguageResource(4445), "Description");
        }

        protected override void DoFormCreate(object sender, EventArgs e)
        {
            base.DoFormCreate(sender, e);

            // The validation group and the text box client ID are written into the script on the
            // server; the window opens only if validation passes and the trimmed address is not
            // empty.
            string scriptString = "<script language='javascript'>function OpenURL()" +
                    "{" +
                    "if ( Page_ClientValidate('" + btnOpenUrl.ValidationGroup + "') )" +
                    "{" +
                    "  var url = document.getElementById('" + rcteWebAddress.ClientID + "').value;    " +
                    "  url = url.trim();" +
                    "  if (url!='') window.open(url,'_blank');" +
                    "}" +
                    "}" + "</script>";

            if (!Page.ClientScript.IsClientScriptBlockRegistered("OpenURLJS"))
                Page.ClientScript.RegisterClientScriptBlock(typeof(Page), "OpenURLJS", scriptString);
            // Returning false stops the button from posting back.
            btnOpenUrl.Attributes.Add("onclick", "javascript:OpenURL();return false;");
        }


        protected override void DoActivationDataBind()
        {
            base.DoActivationDataBind();

            //Navigatör kaldırıldığı için gösterilecek şubeyi en son açılan şube olarak ayarlar
            if (!DisplayNavigator)
                ShowCurrentBranchDefinition();
        }
        #endregion

        public void DoSaveBranchDefinition()
        {
            // Changes are applied first, then the filter is set again so the same branch is shown.
            ActiveDataSource.Navigate(DBNavigation.ApplyChanges);
            ShowCurrentBranchDefinition();
        }
    }
}
