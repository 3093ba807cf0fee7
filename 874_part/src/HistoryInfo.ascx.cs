using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using RCBase;
using RCDataAccess;
using Dorlevel.WEB;
using Dorlevel.WEB.Constants;
using Dorlevel.WEB.Common;
using Dorlevel.WEB.Validators;
using Dorlevel.WEB.ClienDataSource;
using Dorlevel.WEB.ClientWindow;
using Dorlevel.WEB.UI;
using Dorlevel.WEB.UI.Common;
using Dorlevel.WEB.UI.MiniModule;
using Dorlevel.WEB.UI.Navigation;
using Dorlevel.WEB.UI.Web.AntecBilgiSistemi;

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
        // Comparing y against x sorts newest first; equal save times return zero, so tied
        // activities keep no fixed order, and a null entry throws.
        return y.ActivitySaveTime.CompareTo(x.ActivitySaveTime);
    }
}
