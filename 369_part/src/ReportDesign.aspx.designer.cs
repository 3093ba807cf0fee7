using System;
using Dorlevel.Packages;
using Dorlevel.WEB.UI;

[BWFCommonModule]
[BWFCommonProgram]
public class NPCommon_ReportModule_ReportDesign : RCBusinessPage, System.Web.SessionState.IReadOnlySessionState, System.Web.SessionState.IRequiresSessionState
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected override PackageType GetPackageType()
    {
        return PackageType.TEMELSET;
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return base.GetIsDesignedForAllPackages();
    }
}
