/*
 * Defines a web page on the generic business page base, typed to CRMSablonUI and CRMSablonPOPS,
 * which adds only a fixed package type and a load handler that hands everything to the base.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.POPS;
using Dorlevel.POPS.Core.CRM;
using Dorlevel.WEB.UI;

using Dorlevel.Data;
using System.Web.Script.Serialization;
using Dorlevel.WEB.UI.Extender;
using Dorlevel.UIService.Core.CRM;

[BWFCommonProgram]
[BWFCommonModule]
public partial class __test__DBDistinctList : RCUIBusinessPage<CRMSablonUI, CRMSablonPOPS>
    {

    /// <summary>
    /// Always reports TEMELSET as the package type, whatever the request or page state.
    /// </summary>
    protected override Dorlevel.Packages.PackageType GetPackageType() { return Dorlevel.Packages.PackageType.TEMELSET; }

    /// <summary>
    /// Formun load olayında çağrılacaktır.
    /// </summary>
    protected override void DoFormLoad(object sender, EventArgs e)
        {
        // No page-specific setup follows, so loading behaves exactly as in the base page.
        base.DoFormLoad(sender, e);
        }
    }
