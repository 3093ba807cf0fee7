/*
 * Chooses what the error page shows for the exception returned by ExceptionCache.GetLastException.
 * If there is none, noErrorDiv is shown. If the helper's GlobalErrorId names an existing .ascx
 * file, that control is loaded into privateDiv. Otherwise errorDiv is filled by
 * PrintExceptionInformation.
 */
using System;
using System.IO;
using Dorlevel.Core;
using Dorlevel.WEB.UI;
using Dorlevel.Exceptions;

[Dorlevel.WEB.UI.BWFCommonProgram]
[Dorlevel.WEB.UI.BWFCommonModule]
public partial class NPCommon_RCError : Dorlevel.WEB.UI.RCBusinessPage
{
    private RCExceptionHelper fHelper;

    protected override void DoFormCreate(object sender, EventArgs e)
    {
        base.DoFormCreate(sender, e);

		Exception log = Dorlevel.WEB.ExceptionCache.GetLastException();

        base.ContainerCaption = "RedCode hata sayfası";

        // Both divs are hidden first, so that exactly one of the three divs ends up visible.
        errorDiv.Visible = false;
        privateDiv.Visible = false;
        noErrorDiv.Visible = RCCoreLib.NotAssigned(log);
        
        if (noErrorDiv.Visible) return;
        
        fHelper = RCExceptionHelperManager.GetHelper(log);

		// For example, a GlobalErrorId of E100 gives "~/NUserControls/Errors/E100.ascx". Without a
		// helper the path is empty, and the && on the next line skips MapPath.
		String pageURL = RCCoreLib.Assigned(fHelper) ? "~/NUserControls/Errors/" + fHelper.GlobalErrorId + ".ascx" : "";

        if (RCCoreLib.Assigned(fHelper) && File.Exists(this.Server.MapPath(pageURL)))
        {
            System.Web.UI.Control ascxPage = this.Page.LoadControl(pageURL);
            
            privateDiv.Visible = true;
            privateDiv.Controls.Add(ascxPage);

            if (ascxPage is ISetRCExceptionHelper)
            {
				ISetRCExceptionHelper iError = ascxPage as ISetRCExceptionHelper;
                iError.SetRCExceptionHelper(fHelper);

                // Appends the control's own caption after " - ".
                if (RCCoreLib.Assigned(iError.ContainerCaption))
                    base.ContainerCaption = base.ContainerCaption + " - " + iError.ContainerCaption;
            }
        }
        else
        {
            errorDiv.Visible = true;

            PrintExceptionInformation(log);
        }
    }

    protected override bool GetIsDesignedForAllPackages()
    {
        return true;
    }

	#region Private Methods

    private void PrintExceptionInformation(System.Exception exc)
    {
        // With no helper, the summary table is hidden and only the class name, message and trace
        // are filled.
        tblSimpleError.Visible = RCCoreLib.Assigned(fHelper);

        if (tblSimpleError.Visible)
        {
            litLayer.Text = fHelper.Layer.ToString();
            litCategory.Text = fHelper.Category.ToString();

            litSimpleErrorMessage.Text = fHelper.SimpleErrorMessage;
            litWorkaround.Text = fHelper.SolutionWorkaround;

            if (RCCoreLib.Assigned(fHelper.GlobalErrorId))
                hlURL.NavigateUrl = "http://errorhelp.example/RedCode/Lists/RedCodeErrorHelperTR/AllItems.aspx?FilterField1=LinkTitle&FilterValue1=" + fHelper.GlobalErrorId;
            else
                hlURL.Visible = false;
        }

        tdvExcClassName.InnerText = exc.GetType().FullName;

		string message = RCCoreLib.AllErrorMessage(exc);
		// The message is encoded before newlines are replaced, so the added <br> tags stay as
		// markup and are not escaped.
		litDescription.Text = RCCoreLib.Assigned(message) ? this.Server.HtmlEncode(message).Replace(Environment.NewLine, "<br>" ) : "";
		litTrace.Text = this.Server.HtmlEncode(exc.StackTrace);

    }

	#endregion
}
