/*
 * Defines callback signatures for applying or cancelling a filter, plus event arguments that carry
 * the chosen SQLFilter to the apply handler.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;


using Dorlevel.Database.SQLQuery;


public delegate void ApplyFilterClickedHandler(ApplyFilterEventArgs e);
public delegate void CancelFilterClickedHandler();


public class ApplyFilterEventArgs : EventArgs
{
    /// <summary>
    /// Set only by the constructor and exposed read-only through Filter, so it is null when null is
    /// passed.
    /// </summary>
    private SQLFilter fFilter = null;

    public ApplyFilterEventArgs(SQLFilter filter)
    {
        fFilter = filter;
    }

    public SQLFilter Filter
    {
        get { return fFilter; }
    }
}
