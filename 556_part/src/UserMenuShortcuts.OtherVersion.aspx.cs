/*
 * Declares a page, based on RCBusinessPage, whose only own member reports the RceWeb package type.
 */
using Dorlevel.Packages;
using Dorlevel.WEB.UI;
using Dorlevel.RCSystem.SystemSettings.Dal;
using Dorlevel.RCSystem.SystemSettings;
using Dorlevel.RCSystem.SystemSettings.Bus;

using Dorlevel.RCSystem.SystemUsers.Bus;
using CleanWeb;


public class UserMenuShortcuts : RCBusinessPage
{
	/// <summary>
	/// Returns the same constant on every call, without reading any page or request state.
	/// </summary>
	protected override Dorlevel.Packages.PackageType GetPackageType()
	{
		return Dorlevel.Packages.PackageType.RceWeb;
	}
	
}
