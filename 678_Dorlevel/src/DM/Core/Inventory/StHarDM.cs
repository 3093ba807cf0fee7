/*
 * Validates stock movement records: fills defaults when a new record is created and normalises
 * values before posting. DoBeforePost reads firm-wide FX, warehouse and project settings from a
 * bridge globals object that lives only for that call. StHarDM is the concrete data manager for
 * StHarDAL and adds nothing to its base.
 */
using System;

using Dorlevel.DAL.Core.Inventory;
using Dorlevel.Database.DAL;

using RCFRBridge;
using RCGlobalBridge;

using Dorlevel.Core.ObjectsRelationMapping;
using Dorlevel.Database.RCCommand;
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.Core;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core;
using Dorlevel.Database;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Inventory
{
    public class TblStHarBaseDALValidation<gtDAL>: DALBaseValidation<gtDAL>
        where gtDAL: TBLStHarBaseDAL
    {
        #region Properties
        #endregion Properties

        #region Methods

        /// <summary>
        /// Order matters: the date is cut to midnight, type E clears the quantity, and Total is set
        /// to NetTotal before the FX copy and package checks read these fields.
        /// </summary>
        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
            using (FrBridgeGlobal _frBridgeGlobal = new FrBridgeGlobal())
            {
                RCFRBridge.IGV _globals = _frBridgeGlobal.RCBasisClass as RCFRBridge.IGV;

                if (dalObject.OperationDate.Assigned())
                    dalObject.OperationDate = new DateTime(dalObject.OperationDate.Year, dalObject.OperationDate.Month, dalObject.OperationDate.Day);

                if (dalObject.IOType == 'E')
                    dalObject.Quantity = 0;

                if (dalObject.Total != dalObject.NetTotal)
                    dalObject.Total = dalObject.NetTotal;

                // Company FX fields are copied from FXPrice and STHAR_IAF when the record's FX
                // type is the firm's and either the type is A or FX accounting support is E or B.
                // Otherwise they keep their earlier values.
                if ((dalObject.IOType == 'A' && dalObject.FXType == _globals.FirmFXType) ||
                    ((_globals.FXAccountingSupport == 'E' ||
                      _globals.FXAccountingSupport == 'B') &&
                      dalObject.FXType == _globals.FirmFXType))
                {
                    dalObject.CompanyFXTotal = dalObject.FXPrice;
                    dalObject.CompanyFXGift = dalObject.STHAR_IAF;
                    dalObject.CompFXType = (byte)_globals.FirmFXType;
                }

                // The three checks run only for the pmvtHigh package type.
                if (RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtHigh)
                {
                    Assert(dalObject.IOType != 'E' && dalObject.Quantity <= 0, "Quantity must be greater than 0.");
                    Assert(_globals.LocalWarehouse && dalObject.WHCode == 0, "While Local Wharehouse is open, Depot Code can not be 0.");
                    Assert(_globals.ProjectSupport && dalObject.ProjectCode == string.Empty, "While Project Support is open, Project Code can not be empty.");
                }
            }

        }

        /// <summary>
        /// New records start as type A with IOCode G, the current date and time, an empty document
        /// number, and all quantities, totals and FX amounts at zero.
        /// </summary>
        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            persistObject.OperationDate = DateTime.Now;
            persistObject.DocumentNo = string.Empty;
            persistObject.IOType = 'A'; // IOAlim; Hardcode
            persistObject.NetTotal = 0;
            persistObject.IOCode = 'G'; //Gelen değerine koyuyoruz 
            persistObject.WHCode = 0;
            persistObject.Quantity = 0;
            persistObject.STHAR_IAF = 0;
            persistObject.CompanyFXGift = 0;
            persistObject.CompanyFXTotal = 0;
            persistObject.CompFXType = 0;
        }

        #endregion Methods
    }

    public class StHarDM : StHarBaseDM<StHarDAL>
    {
    }
}
