/*
 * Holds the shared validation and data manager for item master DALs. The validation checks code,
 * VAT rates and denominators. Before post it normalizes flags and the code, and it seeds defaults
 * on new records. After post it registers any group code or Code1 to Code5 value that its code
 * table does not yet hold. StSabitBaseDM adds per-item queries for FX totals, lock state, barcodes
 * and a tax denominator, and it validates with that validation class.
 */
using System;
using System.Data;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.RCReader;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Inventory;
using Dorlevel.DM.Common;
using Dorlevel.Packages.Globals;
using Dorlevel.Forerunner;

namespace Dorlevel.DM.Core.Inventory
{
    public class TblStSabitExtendedValidation<gtDAL> : DALBaseValidation<gtDAL>
        where gtDAL : TblStSabitExtendedDAL
    {
        protected override void DoCheckRecord(gtDAL dalObject)
        {
            base.DoCheckRecord(dalObject);
            // Each Assert is given the failing condition, and its message describes that case. A
            // VATRate of 100, for example, trips the second check. Both VAT values must lie in 0
            // to 99.
            Assert(RCCoreLib.NotAssigned(dalObject.KODU), "Item Code can not empty.");
            Assert(dalObject.VATRate >= 100, "Item Sales VAT Rate can not be greater than or equal 100.");
            Assert(dalObject.VATRate < 0, "Item Sales VAT Rate can be less than 0.");
            Assert(dalObject.BuyingVATCode >= 100, "Item Buying VAT Rate can not be greater than or equal 100.");
            Assert(dalObject.BuyingVATCode < 0, "Item Buying VAT Rate can be less than 0.");
            // New records start both denominators at 1 (see DoAfterNewRecord), so these checks
            // fail only if a caller has set one to zero.
            Assert(dalObject.Denimator1 == 0, "Item Denominator1 can not be 0.");
            Assert(dalObject.Denimator2 == 0, "Item Denominator2 can not be 0.");
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);

            // InternalUpdated is set to 'X' on every post.
            dalObject.InternalUpdated = 'X';

            // Status can not become XL from superuser. (ASSY070494)
            if (dalObject.Lock != 'E')
                dalObject.Lock = 'H';

            // If the item doesn't configured, doesn't have superrecipe. (ASSY036022)
            if (dalObject.Configure != 'E')
            {
                dalObject.SuperRecipeExists = 'H';
            }
            else
            {
                // A configured item ('E') keeps its super-recipe flag but has its configuration
                // and related item codes cleared.
                dalObject.ConfigurationCode = String.Empty;
                dalObject.RelatedItemCode = String.Empty;
            }
            // The code is stored uppercased with ToUpper, so "abc12" is saved as "ABC12".
            dalObject.KODU = dalObject.KODU.ToUpper();
          
             // Under the lowest package major type, entity 1 and branch 0 are forced here on each
             // post. This overrides whatever InitEntityBranch set on the new record.
             if(RCGlobals.Current.CurrentPack.PMajorType == Packages.PackageMajorVersionType.pmvtLowest) {
				dalObject.EntityId = 1;
				dalObject.BranchId = 0;
			}
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // A new item starts with all VAT, price, dimension, duration and FX amounts at zero.
            persistObject.VATRate = 0;
            persistObject.BuyingVATCode = 0;

            persistObject.RiskDuration = 0;
            persistObject.AccountDetailCode = 0;
            persistObject.DepotCode = 0;
            persistObject.UnitGravity = 0;
            persistObject.TransportAmount = 0;

            persistObject.Width = 0;
            persistObject.Length = 0;
            persistObject.Heigth = 0;

            persistObject.BuyingPrice1 = 0;
            persistObject.BuyingPrice2 = 0;
            persistObject.BuyingPrice3 = 0;
            persistObject.BuyingPrice4 = 0;

            persistObject.Price1 = 0;
            persistObject.Price2 = 0;
            persistObject.Price3 = 0;
            persistObject.Price4 = 0;

            persistObject.PriceOrder = 0;

            persistObject.SaleFXType = 0;
            persistObject.FXSalesPrice = 0;

            persistObject.BuyingFXType = 0;
            persistObject.FXBuyingPrice = 0;
            persistObject.FXCostPrice = 0;

            // Numerators and denominators start at 1, which satisfies the zero-denominator checks
            // in DoCheckRecord.
            persistObject.Numerator1 = 1;
            persistObject.Denimator1 = 1;
            persistObject.Numerator2 = 1;
            persistObject.Denimator2 = 1;

            persistObject.PriceUnit = '1';

            // Flags start as 'H', the same 'E'/'H' pair that DoBeforePost tests. Lock is 'H', so
            // IsItemLocked is false for a new item.
            persistObject.Lock = 'H';
            persistObject.OrderPolicy = 'S';
            persistObject.IsProduct = 'H';
            persistObject.IsComponent = 'H';
            persistObject.PreviousBOM = 'H';
            persistObject.FormulaSum = 1;
			// Entity and branch are initialized after all other defaults are set.
			EntityBranchUtil.InitEntityBranch(persistObject);
        }

        protected override void DoAfterPost(gtDAL dalObject)
        {
            base.DoAfterPost(dalObject);

            // GroupCode and Code1 to Code5 each go to their own code table. An empty value is
            // skipped. A value is registered only when CodeExists reports it missing, so posting
            // the same code twice registers it once. Each manager is disposed after its check.
            if (!dalObject.GroupCode.Equals(String.Empty))
            {
                using (StGrupDM dm = new StGrupDM())
                    if (!dm.CodeExists(dalObject.GroupCode))
                        dm.RegisterCode(dalObject.GroupCode);
            }
            if (!dalObject.Code1.Equals(String.Empty))
            {
                using (StokKod1DM dm = new StokKod1DM())
                    if (!dm.CodeExists(dalObject.Code1))
                        dm.RegisterCode(dalObject.Code1);
            }
            if (!dalObject.Code2.Equals(String.Empty))
            {
                using (StokKod2DM dm = new StokKod2DM())
                    if (!dm.CodeExists(dalObject.Code2))
                        dm.RegisterCode(dalObject.Code2);
            }
            if (!dalObject.Code3.Equals(String.Empty))
            {
                using (StokKod3DM dm = new StokKod3DM())
                    if (!dm.CodeExists(dalObject.Code3))
                        dm.RegisterCode(dalObject.Code3);
            }
            if (!dalObject.Code4.Equals(String.Empty))
            {
                using (StokKod4DM dm = new StokKod4DM())
                    if (!dm.CodeExists(dalObject.Code4))
                        dm.RegisterCode(dalObject.Code4);
            }
            if (!dalObject.Code5.Equals(String.Empty))
            {
                using (StokKod5DM dm = new StokKod5DM())
                    if (!dm.CodeExists(dalObject.Code5))
                        dm.RegisterCode(dalObject.Code5);
            }
        }
    }

    public abstract class StSabitBaseDM<gtDAL> : WFDM<gtDAL>
        where gtDAL : TblStSabitExtendedDAL
    {
        /// <summary>
        /// Returns one row per record from the RCNSP_STOKDOVIZHAR procedure for itemCode. Columns
        /// hold currency type, total in, total out and currency name, read in that order. An empty
        /// result gives a table with columns and no rows.
        /// </summary>
        public DataTable GetFXTransactions(string itemCode)
        {
            DataTable fxTransactions = new DataTable("ITEM_FXTRANSACTIONS");
            fxTransactions.Columns.Add("DOVIZ_TURU", typeof(byte));
            fxTransactions.Columns.Add("TOPLAM_GIRIS", typeof(double));
            fxTransactions.Columns.Add("TOPLAM_CIKIS", typeof(double));
            fxTransactions.Columns.Add("DOVIZ_ISIM", typeof(string));

            using (IRCDBCommand dBCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                dBCommand.CommandType = CommandType.StoredProcedure;
                dBCommand.CommandText = "RCNSP_STOKDOVIZHAR";
                dBCommand.AddParameter("ITEMCODE", DbType.String, itemCode);
                using (IRCDBReader rcReader = dBCommand.ExecuteStoredProcedureReader() as IRCDBReader)
                {
                    while (rcReader.Read())
                        fxTransactions.Rows.Add(
                            rcReader.GetDBFieldByColName("DOVIZ_TURU").AsByte,
                            rcReader.GetDBFieldByColName("TOPLAM_GIRIS").AsDouble,
                            rcReader.GetDBFieldByColName("TOPLAM_CIKIS").AsDouble,
                            rcReader.GetDBFieldByColName("DOVIZ_ISIM").AsString);
                }
                // AcceptChanges marks the added rows as unchanged, so the returned table reports
                // no pending changes.
                fxTransactions.AcceptChanges();
            }

            return fxTransactions;
        }

        /// <summary>
        /// Loads the item by its key, itemCode, and is true only when Lock is 'E'.
        /// </summary>
        public bool IsItemLocked(string itemCode)
        {
            TblStSabitExtendedDAL itemInfo = fillByPKValues(new object[] { itemCode });
            return (itemInfo.Lock == 'E');
        }

        /// <summary>
        /// True when an item carries the barcode in BARKOD1 to 3. A given unit must be the unit of
        /// that barcode (OLCU_BR1 to 3). With searchBarcodeTable the extra barcodes of TBLSTOKBAR,
        /// which name no unit, count too.
        /// </summary>
        public bool CheckBarcode(string unitCode, string barcode, bool searchBarcodeTable)
        {
            bool withUnit = RCCoreLib.Assigned(unitCode);
            using (IRCDBCommand dBCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // With a unit the loop builds "(BARKOD1 = p AND OLCU_BR1 = q) OR (BARKOD2 ...) OR
                // (BARKOD3 ...)". Without a unit the parts are just "(BARKODi = p)". The barcode
                // and unit are bound once per index, under names BARKOD1 to 3 and BIRIM1 to 3.
                string sql = "SELECT COUNT(*) FROM TBLSTSABIT WHERE ";
                for (int i = 1; i <= 3; i++)
                {
                    sql += (i > 1 ? " OR " : "") + "(BARKOD" + i + " = " + RCDBCoreLib.GetParam("BARKOD" + i);
                    sql += (withUnit ? " AND OLCU_BR" + i + " = " + RCDBCoreLib.GetParam("BIRIM" + i) : "") + ")";
                    dBCommand.AddParameter("BARKOD" + i, DbType.String, barcode);
                    if (withUnit)
                        dBCommand.AddParameter("BIRIM" + i, DbType.String, unitCode);
                }
                dBCommand.CommandText = sql;
                // Any match in TBLSTSABIT returns true at once, and TBLSTOKBAR is not queried.
                if (Convert.ToInt32(dBCommand.ExecuteScalar()) > 0)
                    return true;
            }
            if (!searchBarcodeTable)
                return false;
            using (IRCDBCommand dBCommand = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // This lookup matches the barcode alone; unitCode is not used here.
                dBCommand.CommandText = "SELECT COUNT(*) FROM TBLSTOKBAR WHERE BARKOD = " + RCDBCoreLib.GetParam("BARKOD");
                dBCommand.AddParameter("BARKOD", DbType.String, barcode);
                return Convert.ToInt32(dBCommand.ExecuteScalar()) > 0;
            }
        }

        public double GetPrivateTaxValueDenominator()
        {
            using (FrBridgeGlobal global = new FrBridgeGlobal())
            {
                // Returns 10000 when FindGrpVal reports true for STOK/OTVORANONDALIK, otherwise
                // 100000. The bridge object is disposed afterward.
                return (global.RCBasisClass.CustomParams.FindGrpVal("STOK", "OTVORANONDALIK")) ? 10000 : 100000;
            }
        }

        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            // Managers of this family use this validation unless they override it, as ItemEDM
            // does.
            return new TblStSabitExtendedValidation<gtDAL>();
        }
    }

    /// <summary>
    /// Narrows the base to StSabitExtendedDAL types. The classes below only bind a base to a
    /// concrete DAL.
    /// </summary>
    public class StSabitExtendedBaseDM<gtDAL> : StSabitBaseDM<gtDAL>
        where gtDAL : StSabitExtendedDAL
    {
    }

    public class StSabitExtendedDM : StSabitExtendedBaseDM<StSabitExtendedDAL>
    {
    }

    public class StSabitExtendedEkrDM : StSabitExtendedBaseDM<StSabitExtendedEkrDAL>
    {
    }

    public class StSabitExtendedGridDM : StSabitBaseDM<StSabitExtendedGridDAL>
    {
    }

    public class EsnYapStSabitDM : StSabitBaseDM<EsnYapStSabitDAL>
    {
    }
}
