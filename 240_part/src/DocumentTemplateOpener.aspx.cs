/*
 * Turns the first query-string value into a redirect to a document template page. Its first
 * character picks the target: '0' opens the template designer, and any other character opens
 * template registration. The text of that value then picks the parameters: "stmt" sends module 11
 * and program 2, and "acc" sends module 12 and program 4, each with template 0.
 * CodeLinkPageFactory builds the URL from these and the current LogonDetail. A value with neither
 * word causes no redirect.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.WebForms;
using Dorlevel.Security;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

[BWFCommonModuleAttribute]
[BWFCommonProgramAttribute]
public partial class NPCommon_DocumentTemplateOpener : RCBusinessPage
{
    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    /// <summary>
    /// Reads only the value at index 0, whatever its key. The request must carry at least one
    /// non-empty query-string value, or the indexing throws before any branch runs.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
    {
        Hashtable htDocumentTemplateOpener; 
        // For example, "0stmt" reaches the designer with module 11 and program 2, while "1stmt"
        // reaches registration with the same numbers.
        if (Request.QueryString[0][0] == '0')
        {//yazım şekli
            // "stmt" is tested before "acc", so a value holding both takes this branch.
            if (Request.QueryString[0].Contains("stmt"))
            {//Ekstre
                htDocumentTemplateOpener = new Hashtable();
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ModuleId] = 11;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ProgramId] = 2;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.TemplateId] = 0;                
                // Passing true ends the response here, so no later code in the request runs after
                // a redirect.
                Response.Redirect(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_DESIGNER, LogonDetail, htDocumentTemplateOpener),true);
            }
            else if (Request.QueryString[0].Contains("acc"))
            {//Hesap Yaşlandırma
                htDocumentTemplateOpener = new Hashtable();
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ModuleId] = 12;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ProgramId] = 4;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.TemplateId] = 0;                
                Response.Redirect(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_DESIGNER, LogonDetail, htDocumentTemplateOpener),true);
            }
        }
        else
        {
            if (Request.QueryString[0].Contains("stmt"))
            {//Ekstre
                htDocumentTemplateOpener = new Hashtable();
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ModuleId] = 11;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ProgramId] = 2;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.TemplateId] = 0;                
                Response.Redirect(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_REGISTRATION, LogonDetail, htDocumentTemplateOpener),true);
            }
            else if (Request.QueryString[0].Contains("acc"))
            {//Hesap Yaşlandırma
                htDocumentTemplateOpener = new Hashtable();
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ModuleId] = 12;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.ProgramId] = 4;
                htDocumentTemplateOpener[DualDataKeys.Common.DocumentTemplate.TemplateId] = 0;
                Response.Redirect(CodeLinkPageFactory.GetNavigateURLForFindRecord(Dorlevel.Catalog.Catalogs.Code.Common.TEMPLATE_REGISTRATION, LogonDetail, htDocumentTemplateOpener),true);
            }
        }


    }
}
