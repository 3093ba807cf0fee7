/*
 * Shared base for the bounced and protested screens. Each operation forwards to the business layer
 * through InvokeBll, passing the method name as a string and one argument, then casts the result.
 * Three of the four calls use the subclass's BusinessObjectTypeName, so the same code reaches a
 * different object in each subclass.
 */
using static Dorlevel.Catalog.Catalogs.DM.Core.Statement;
using Dorlevel.Core;
using Dorlevel.DAL.Core.CheckPromissoryNotes;
using Dorlevel.Database.SQLQuery;
using Dorlevel.POPS.Core.CheckPromissoryNotes;
using Dorlevel.UIService.Core.Common;

namespace Dorlevel.UIService.Core.CheckPromissoryNotes
{
    public abstract class BouncedProtestedBaseUI<P> : TSNECOUI<P>, IBouncedProtestedUI
        where P : IFDOfBouncedProtestedBasePOPS
    {
        public UICekSenExtendedDAL GetData(SQLFilter filter)
        {
            // The as cast gives null instead of throwing when the result has another type.
            return InvokeBll(BusinessObjectTypeName, "GetDataBySQLFilter", filter) as UICekSenExtendedDAL;
        }

        public int GetLastStatementNoBySerialCode(string serialNo)
        {
            // Always targets DekoNoDM, whatever the subclass is; the int unbox throws if the
            // result is null.
            return (int)InvokeBll(DekoNoDM, "GetLastStatNoBySerialCode", serialNo);
        }

        public string DoBankReturn(IFDOfBouncedProtested data)
        {
            return (string)InvokeBll(BusinessObjectTypeName, "DoBankReturn", data);
        }

        public string DoSupplierReturn(IFDOfBouncedProtested data)
        {
            return (string)InvokeBll(BusinessObjectTypeName, "DoSupplierReturn", data);
        }
    }
}
