/*
 * Declares two handler delegates, each taking its own EventArgs subclass: one passes a document
 * date to the handler, the other carries a settable ID that a handler can fill in for the caller
 * to read.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public delegate void GetVoucherItemInfoHandler(GetVoucherItemInfoEventArgs args);

public delegate void CreateVoucherROPObjectHandler(CreateVoucherROPObjectEventArgs args);

public class CreateVoucherROPObjectEventArgs: EventArgs
{
    /// <summary>
    /// Stays null until some code assigns CreatedUniqueID, because nothing in this class sets it.
    /// </summary>
    private string fCreatedUniqueID;
    public string CreatedUniqueID
    {
        get { return fCreatedUniqueID; }
        set { fCreatedUniqueID = value; }
    }
}

public class GetVoucherItemInfoEventArgs : EventArgs
{
    /// <summary>
    /// If DocumentDate is never set, it reads as DateTime.MinValue, the default for the struct.
    /// </summary>
    private DateTime fDocumentDate;
    public DateTime DocumentDate
    {
        get { return fDocumentDate; }
        set { fDocumentDate = value; }
    }

}
