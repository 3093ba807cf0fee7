/*
 * Closes ReportingOperationalCommonDM over ReportingTSDAL so that operational report data can be
 * handled through a concrete, non-generic data manager type.
 */
using Dorlevel.Database;
using Dorlevel.DAL;
using Dorlevel.BLL;
using Dorlevel.Core;
using Dorlevel.DM.Common;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.Forerunner;
using Dorlevel.Packages.Globals;
using Dorlevel.Catalog;
using Dorlevel.DM.Core.Common;


namespace Dorlevel.DM.Core.Common 
{
      public class ReportingOperationalTSDM : Dorlevel.DM.Common.ReportingOperationalCommonDM<Dorlevel.DAL.Core.Common.ReportingTSDAL>
      { 





      }
}
