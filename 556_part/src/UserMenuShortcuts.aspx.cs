/*
 * Defines a business page whose only override reports its package type as TEMELSET.
 */
using Dorlevel.WEB.UI;
using Dorlevel.Packages;

[BWFCommonModule]
[BWFCommonProgram]
public partial class __test__UserMenuShortcuts : RCBusinessPage {
    protected override PackageType GetPackageType() {
        return PackageType.TEMELSET;
    }
}
