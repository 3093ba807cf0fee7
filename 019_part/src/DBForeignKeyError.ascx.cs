/*
 * Shows the details of a database error in this user control: it wraps the helper's data in an
 * RCDBException and copies its fields, plus the helper's short message, into labels.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB.UI;
using Dorlevel.Exceptions;
using Dorlevel.Core;

public partial class DBForeignKeyErrorUserControl : RCCommonBUC, ISetRCExceptionHelper
{
    public void SetRCExceptionHelper(RCExceptionHelper helper)
    {
        // Every label below except the message reads from this one object, built from helper.Data.
        RCDBException fk = new RCDBException(helper.Data);
        // Free-text values are HTML-encoded because label Text renders markup as-is; ToString
        // values go in unencoded.
        this.lblExcMessage.Text = HttpUtility.HtmlEncode(helper.SimpleErrorMessage);
        this.lblClass.Text = fk.DBClass.ToString();
        this.lblCode.Text = fk.DBCode.ToString();
        this.lblSource.Text = HttpUtility.HtmlEncode(fk.Source);
        this.lblState.Text = fk.DBState.ToString();
        this.lblServer.Text = HttpUtility.HtmlEncode(fk.Server);
        this.lblProcedure.Text = HttpUtility.HtmlEncode(fk.DBProcedure);
        this.ContainerCaption = "Veri tutarlılığı hatası (Geçersiz kod kullanımı)";
    }
}
