/*
 * Defines the payload passed when the filter's refresh fires, the delegate that receives it, and a
 * serializable twelve-element months holder.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.DataVisualization.Charting;
using System.Runtime.Serialization;

public class RefreshClickEventArgs : EventArgs
{
    public RefreshClickEventArgs()
	{
	}
	public DateTime BeginDate;
	public DateTime EndDate;	
	public string CRMUserCode;
	public string[] CRMUserCodes;

}

[Serializable]
public class Months
{
    [DataMember]
    public string[] MonthsArr = new string[12];

    public Months()
	{
	}
}

/// <summary>
/// Handlers get the date range and the user code or codes through this single argument.
/// </summary>
public delegate void OnRefreshButtonClick(RefreshClickEventArgs e);
