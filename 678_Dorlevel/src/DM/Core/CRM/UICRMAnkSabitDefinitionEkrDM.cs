/*
 * Binds UICRMAnkSabitBaseDM's status display expression to UICRMANKSABITDEFINITIONEKRDAL records
 * without adding members of its own.
 */
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.BLL;
using Dorlevel.Core;
using Dorlevel.DM.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;


namespace Dorlevel.DM.Core.CRM
{
	public class UICRMAnkSabitDefinitionEkrDM : Dorlevel.DM.Core.CRM.UICRMAnkSabitBaseDM<UICRMANKSABITDEFINITIONEKRDAL>
	{



	}
}
