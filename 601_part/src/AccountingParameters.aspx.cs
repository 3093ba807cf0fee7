/*
 * Code-behind for a web page that plugs into its base page through three overrides: it reports the
 * finance package type, registers a page caption on top of the inherited language resources, and
 * appends two parameter keys to the list the base builds.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.Controls;
using Dorlevel.Core;

[BWFModule(LanguageResourceConstants.AccountAndInvoice)]
[BWFProgram(LanguageResourceConstantsExtender.NPTemelSet_Accounting_AccountingParameters)]
public partial class NPTemelSet_Accounting_AccountingParameters 
    : RCBusinessPage
{
    protected override Dorlevel.Packages.PackageType GetPackageType()
    {
        return Dorlevel.Packages.PackageType.Dorlevel3_FINANCE;
    }

    protected override void DoAddManualLanguageResource()
    {
        // The base call keeps the inherited resources, and the caption is added after them.
        base.DoAddManualLanguageResource();

        //Page Panel Caption
        langBag.AddControlPropRes(
            this.Page as RCPage,
            new LanguageResource(
                LanguageResourceConstants.AccountAndInvoice,
                2261
            ),
            "ContainerCaption"
        );
    }
    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base keys go in first, and these two are appended after them.
        base.DoAddParameterKeyList(list);
        list.Add("Common.PackageMajorVersion");
        list.Add("Core.IsInflationModuleExist");                
    }
}
