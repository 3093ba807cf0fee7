using Dorlevel.Database;
using Dorlevel.BLL;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DM.Core.Common;
using Dorlevel.DM.Common;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Catalog;
using Dorlevel.WCF.DataCenter;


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
