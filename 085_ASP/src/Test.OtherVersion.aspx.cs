/*
 * A CRM business page for the TemelSet package that adds "Core.Project" to the inherited parameter
 * keys and otherwise defers to its base class.
 */
using System;
using System.Collections.Generic;
using Dorlevel.Packages;
using Dorlevel.WEB.WebForms.Core.CRM.Common;

public partial class NPTemelSet_CRM_Test : CRMBusinessPage
{
    #region override
    protected override PackageType GetPackageType()
    {
        return PackageType.TemelSet;
    }

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);
    }

    protected override void DoAddParameterKeyList(List<string> list)
    {
        // The base class adds its keys first, so "Core.Project" is appended after them.
        base.DoAddParameterKeyList(list);
        list.Add("Core.Project");
    }
    #endregion

    protected void ActivateDPart(string dPartID) 
    {
    }
}
