/*
 * Sets up a complaint-list report page on a generic CRM report base, adding only page-specific
 * behaviour: it registers the "Core.Project" parameter key, shows the project-code row only when
 * that parameter is true, and gives the first three status list items localized texts.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.WebForms;
using Dorlevel.WEB.WebForms.Core.CRM.Common;
using Dorlevel.WEB.WebRC.UserControl;
using Dorlevel.Core.DbQueryStructure;
using Dorlevel.Core;
using Dorlevel.UIService.Core.Base.BusinessLogic;
using Dorlevel.UIService.Core.CRM.BusinessLogic;
using Dorlevel.Common;
using Dorlevel.UIService.Core.CRM;

public partial class NPTemelSet_CRM_Reports_CRMComplaintList : Dorlevel.WEB.WebForms.Core.CRM.Common.CRMReportWPage<Dorlevel.UIService.Core.CRM.CRMComplaintListUI, Dorlevel.POPS.Core.CRM.CRMComplaintListPOPS, Dorlevel.DAL.Core.CRM.IFDOfCRMComplaintList, Dorlevel.Core.UI.NECOPOPS>
{
    #region Objects

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
        // Runs after the base setup; when the parameter is missing the row stays hidden.
        rowProjectCode.Visible = IsProjectImplementation;
    }
    protected override void DoAddManualLanguageResource()
    {
        base.DoAddManualLanguageResource();

        LanguageBagExtender langBAGExtender = LanguageBagExtender.PrepareNewBag(this);
        // The status list must hold at least three items, or indexing throws.
        langBAGExtender.AddObjectPropRes(cbStatusLB.Items[0], new LanguageResource(42, 602), "Text");
        langBAGExtender.AddObjectPropRes(cbStatusLB.Items[1], new LanguageResource(42, 184), "Text");
        langBAGExtender.AddObjectPropRes(cbStatusLB.Items[2], new LanguageResource(42, 371), "Text");
    }
    protected override void DoAddParameterKeyList(List<string> list)
    {
        list.Add("Core.Project");
    }
    /// <summary>
    /// A null value gives false; a non-boolean string throws.
    /// </summary>
    private Boolean IsProjectImplementation { get { return Convert.ToBoolean((this.Page as RCBusinessPage).Parameters["Core.Project"]); } }

    #endregion Objects
}
