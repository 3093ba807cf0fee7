/*
 * Data model whose validator stamps new rows before they are inserted. Rows in the Added state get
 * fixed IO code, IO type and approval values, and then the base insert checks run. SipatraEDM
 * plugs in that validator and reports no workflow DML type.
 */
using System;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Workflow;
using Dorlevel.Database.DAL;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.Database;
using Dorlevel.Database.RCCommand;
using System.Data;
using Dorlevel.DAL.Core.Inventory;

namespace Dorlevel.DM.Core.Invoice
{
    public class SipatraValidation : DALBaseValidation<SipatraEDAL>
    {
        protected override void DoBeforeInsert(SipatraEDAL dalObject)
        {
            // Rows not in the Added state pass to the base checks with their fields unchanged.
            if (dalObject.RowState.Equals(System.Data.DataRowState.Added))
            {
                dalObject.IOCode = 'G'; //depo giriþi
                dalObject.IOType = 'J'; //Promosyon giriþi

                dalObject.ApproveType = 'A'; // Stok Akýþý Kesinleþtiren tipler arasýndan 'A' kesinleþmiþ
                dalObject.ApproveNum = 0; // Kesinleþmiþ olan pozisyon.
            }
            // The base runs after the fields are set, so its checks see the stamped values.
            base.DoBeforeInsert(dalObject);
        }
    }

    
    public class SipatraEDM : WFDM<SipatraEDAL>
    {
        protected override Type GetDMLWFType()
        {
            return null;
        }
        protected override DALBaseValidation<SipatraEDAL> GetDALValidationInstance()
        {
            return new SipatraValidation();
        }

    }

}
