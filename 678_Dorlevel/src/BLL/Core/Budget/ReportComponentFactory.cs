/*
 * Creates a report component for a given type. A Subsidiary type yields a
 * ReportSubsidiaryComponent and every other type yields a ReportLedgerGroupComponent, both built
 * from the same id, parent, name and currency codes.
 */
using Dorlevel.DAL.Core.Budget;
using Dorlevel.Core;

namespace Dorlevel.BLL.Core.Budget
{
   public static class ReportComponentFactory
   {
      public static IReportComponent GetBudgetReportComponent(ComponentType CType, int ComponentId, int ParentId, string ComponentName, int FirmFXType, int FXType)
      {
         switch (CType)
         {
            case ComponentType.Subsidiary:
               return new ReportSubsidiaryComponent(ComponentId, ParentId, ComponentName,FirmFXType,FXType);
            default:
               // Any type other than Subsidiary becomes a group component, which sums its
               // children.
               return new ReportLedgerGroupComponent(ComponentId, ParentId, ComponentName,FirmFXType,FXType);
         }
      }
   }
}
