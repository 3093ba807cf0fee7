/*
 * Shows the details of a database error in a user control. The host passes an RCExceptionHelper to
 * SetRCExceptionHelper, which wraps the helper's Data in an RCDBException, copies its fields into
 * the literals and sets a fixed Turkish caption.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Dorlevel.Exceptions;
using Dorlevel.Core;
using Dorlevel.WEB.UI;

public class DBPrimaryKeyErrorUserControl : RCCommonBUC,ISetRCExceptionHelper
{
    protected System.Web.UI.WebControls.Image warn;
    protected Literal lblExcMessage;
    protected Literal lblServer;
    protected Literal lblClass;
    protected Literal lblProcedure;
    protected Literal lblCode;
    protected Literal lblSource;
    protected Literal lblState;
    protected Literal lblLineNumber;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
    }
    protected new ASP.global_asax ApplicationInstance
    {
        get
        {
            return ((ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
    #region ISetRCExceptionHelper Members
    /// <summary>
    /// The message text comes from the helper itself, while class, code, source, state, server and
    /// procedure come from the wrapped exception.
    /// </summary>
    public void SetRCExceptionHelper(RCExceptionHelper helper)
    {
        RCDBException rcErr = new RCDBException(helper.Data);
        lblExcMessage.Text = helper.SimpleErrorMessage;
        lblClass.Text = rcErr.DBClass.ToString();
        lblCode.Text = rcErr.DBCode.ToString();
        lblSource.Text = rcErr.Source;
        lblState.Text = rcErr.DBState.ToString();
        lblServer.Text = rcErr.Server;
        lblProcedure.Text = rcErr.DBProcedure;

        ContainerCaption = "Veritabanında tekil anahtar kısıtlaması (Kod tekrarı)";
    }

    /// <summary>
    /// Forwards to the inherited ContainerCaption, so callers holding only the interface read and
    /// write the same caption.
    /// </summary>
    string ISetRCExceptionHelper.ContainerCaption
    {
        get { return this.ContainerCaption; }
        set { this.ContainerCaption = value; }
    }

    #endregion
}
