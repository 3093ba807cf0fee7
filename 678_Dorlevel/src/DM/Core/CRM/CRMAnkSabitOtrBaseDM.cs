using Dorlevel.Database;
using Dorlevel.BLL;
using Dorlevel.UI;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Common;
using Dorlevel.DM.Common;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Core.FlexFields;
using Dorlevel.TransferLib.DataExport.B2B;
using Dorlevel.TransferLib.DataExport.Batch;
using Dorlevel.BLL.Common.Workflow;
using Dorlevel.DAL.ExchangeIntegration;
using Dorlevel.Catalog;
using CRMXBLL;
using Dorlevel.WCF.DataCenter;
using Dorlevel.DM.Common.Reporting;
using Dorlevel.FlexFields;
using Dorlevel.Database.DDL;


namespace Dorlevel.DM.Core.CRM
{
    /// <summary>
    /// CRMAnkSabitOtrBaseDM
    /// </summary>
    /// <typeparam name="gtDAL">gtDAL</typeparam>
    public class CRMAnkSabitOtrBaseDM<gtDAL> : WFDM<gtDAL> where gtDAL : CRMAnkSabitOtrBaseDAL
    {

	}
}
