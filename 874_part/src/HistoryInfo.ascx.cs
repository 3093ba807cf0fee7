/*
 * Pairs an activity's data row with its save time, and sorts such pairs newest first by that time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Dorlevel.WEB;
using Dorlevel.WEB.Common;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;

public class GenericActivity
{
    public DateTime ActivitySaveTime;
    public DataRow AktivityInfo;
}

public class GenericActivityComparer
    : IComparer<GenericActivity>
{
    public int Compare(GenericActivity x, GenericActivity y)
    {
        // Comparing y to x reverses the usual order: x at 10:00 and y at 09:00 gives -1, so x
        // sorts first.
        return y.ActivitySaveTime.CompareTo(x.ActivitySaveTime);
    }
}
