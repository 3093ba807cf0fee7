/*
 * Hosts a PagePartViewer on a business page. After the base form load it subscribes handlers to
 * the viewer's activating, changing and finish events. Two click handlers switch the viewer
 * between tabbed-button and flat display modes.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Container;
using System.Web.UI.WebControls;
using System.Web.Configuration;
using Dorlevel.WEB.Expression;
using Dorlevel.Framework.Entity;
using Dorlevel.Packages;
using Dorlevel.BusinessRules;

[BWFCommonModuleAttribute("", RCParameters.RCN)]
[BWFCommonProgram(true)]
public partial class __test__PagePartViewer : RCBusinessPage
{
	protected override void DoFormLoad(object sender, EventArgs e)
	{
		base.DoFormLoad(sender, e);

		// Handlers are attached on every form load, so each page instance gets its own
		// subscriptions.
		PagePartViewer.OnActivatingView += PagePartViewer_OnActivatingView;
		PagePartViewer.OnChangingView += PagePartViewer_OnChangingView;
		PagePartViewer.OnFinishButtonClicked += PagePartViewer_OnFinishButtonClicked;
	}

	void PagePartViewer_OnFinishButtonClicked(object sender, WizardFinishEventArgs e)
	{
	}

	void PagePartViewer_OnChangingView(object sender, ChangingViewEventArgs e)
	{
	}

	void PagePartViewer_OnActivatingView(object sender, ActivatingViewEventArgs e)
	{
	}

	/// <summary>
	/// Click handler that puts the viewer into tabbed-button display; ShowFlatClicked below
	/// switches it to flat.
	/// </summary>
	protected void ShowTabbedClicked(object sender, EventArgs e)
	{
		PagePartViewer.DoChangeDisplayMode(PagePartViewerDisplayMode.TabbedButtons);
	}

	protected void ShowFlatClicked(object sender, EventArgs e)
	{
		PagePartViewer.DoChangeDisplayMode(PagePartViewerDisplayMode.Flat);
	}

	protected override PackageType GetPackageType()
	{
		// Reports the BWF package type to the base page.
		return PackageType.BWF;
	}
}
