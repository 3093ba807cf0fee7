/*
 * Reports how long page generation took. The host sets Footer_dtStart, and on load the control
 * subtracts it from the current time and converts the difference to seconds. It then writes that
 * figure, the current year and a resource-named link into the footer label.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class NUserControls_footer : System.Web.UI.UserControl
{
    /// <summary>
    /// If this is never set, it stays DateTime.MinValue, and the reported time then spans almost
    /// the whole calendar since year one.
    /// </summary>
    private DateTime dtStart;
    public DateTime Footer_dtStart
    {
        set { dtStart = value; }
        get { return dtStart; }
    }

    private DateTime dtEnd;

    public DateTime Footer_dtEnd
    {
        set { dtEnd = value; }
        get { return dtEnd; }
    }

    private double elapsedTime;

    public double Footer_ElapsedTime
    {
        set { elapsedTime = value; }
        get { return elapsedTime; }
    }
    
    protected void Page_Load(object sender, EventArgs e)
    {
        dtEnd = DateTime.Now;
        TimeSpan timespan = (TimeSpan)(dtEnd - dtStart);
        // Dividing the milliseconds by 1000 keeps the fraction; for example, 1250 ms becomes 1.25
        // seconds.
        elapsedTime = timespan.TotalMilliseconds / 1000;
        lblFooterDescription.Text = "Page generated in <span id=\"clock\" align='right' ></span> " + elapsedTime + " seconds" + " &nbsp;&copy;" + DateTime.Now.Year + " &nbsp;&nbsp;&nbsp; <a href=\"http://www.vendor.example/\"  target=\"_blank\" > " + Resources.Lang.tDorlevel + "</a>";
    }
}
