/*
 * Reads item master rows from the FATURASTSABIT table and turns them into unit-conversion choices
 * and unit prices. GetInvoiceInventoryTable runs the lookup by STOK_KODU, and GetConversionValues
 * reads only its first row to build an ordered set of unit entries. GetItemPrice repeats the same
 * query inline and picks one price column by number and by purchase or sales side. The class holds
 * no state of its own, so the methods can be called in any order, and each call goes back to the
 * database.
 */
using System;
using System.Collections;
using System.Text;
using System.Data;
using Dorlevel.DAL.Core;
using Dorlevel.Database.DAL;
using Dorlevel.Database;
using Dorlevel.DAL.Core.Invoice;
using Dorlevel.Core;

namespace Dorlevel.DM.Core.Invoice
{
	public class FATURASTSABITDM : NECODMRoot<FATURASTSABIT>
	{
        #region Members

        #endregion

        #region Methods

        /// <summary>
        /// Returns every column of each row whose STOK_KODU equals itemCode. The table name is
        /// resolved through RCDBCoreLib.GetDBFromTable and the code is passed through DBStrVal
        /// before the text is filled; an unknown code gives an empty table.
        /// </summary>
        public DataTable GetInvoiceInventoryTable(string itemCode)
        {
            StringBuilder strText = new StringBuilder();
            strText.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("FATURASTSABIT") + " WHERE STOK_KODU = "
                + RCDBCoreLib.DBStrVal(itemCode));
            return Fill(strText.ToString());
        }

        #region ConvertUnits

        /// <summary>
        /// Result keys are "0", "1", ... and stay contiguous, because index only grows when an
        /// entry is added. Each value is a Hashtable with TXT as the unit name and VAL as how many
        /// base units it holds.
        /// </summary>
        public Hashtable GetConversionValues(string itemCode)
        {
            Hashtable dmResult = new Hashtable();
            Hashtable itemInfo;
            int index = 0;
            DataTable dtStsabit = this.GetInvoiceInventoryTable(itemCode);
            string TXT = "--";
            // With no row, entry "0" is the only entry and its TXT stays "--".
            if (dtStsabit.Rows.Count > 0)
            {
                DataRow datarow = dtStsabit.Rows[0];
                double val = 0.0;
                if (!string.IsNullOrEmpty(datarow["OLCU_BR1"].ToString()))
                {
                    TXT = datarow["OLCU_BR1"].ToString();
                }
                // Entry "0" is always the base unit, with VAL the int 1 while later entries hold
                // doubles. Its TXT is OLCU_BR1 or "--" when that column is empty.
                itemInfo = new Hashtable();
                itemInfo["TXT"] = TXT;
                itemInfo["VAL"] = 1;
                dmResult[index.ToString()] = itemInfo;
                index++;
                // 1. Birim donusum çarpanini bul
                // PAY_1, PAYDA_1
                if (Convert.ToDouble(datarow["PAYDA_1"].ToString()) != 0)
                {
                    val = Convert.ToDouble(datarow["PAY_1"].ToString())
                        / Convert.ToDouble(datarow["PAYDA_1"].ToString());
                    if (!string.IsNullOrEmpty(datarow["OLCU_BR2"].ToString()) && val > 0)
                    {
                        itemInfo = new Hashtable();
                        itemInfo["TXT"] = datarow["OLCU_BR2"].ToString();
                        itemInfo["VAL"] = val;
                        dmResult[index.ToString()] = itemInfo;
                        index++;
                    }
                }
                // 2. Birim donusum çarpanini bul
                // PAY2, PAYDA2
                if (Convert.ToDouble(datarow["PAYDA2"].ToString()) != 0)
                {
                    val = Convert.ToDouble(datarow["PAY2"].ToString())
                        / Convert.ToDouble(datarow["PAYDA2"].ToString());
                    if (!string.IsNullOrEmpty(datarow["OLCU_BR3"].ToString()) && val > 0)
                    {
                        itemInfo = new Hashtable();
                        itemInfo["TXT"] = datarow["OLCU_BR3"].ToString();
                        itemInfo["VAL"] = val;
                        dmResult[index.ToString()] = itemInfo;
                        index++;
                    }
                }
                // 3. Birim donusum çarpanini bul - Kutu Birimine gore hesaplaniyor - Kutu birimi icin donusum carpani
                // IBR_PAY, IBR_PAYDA
                if (RCCoreLib.Assigned(datarow["I_YEDEK1"].ToString()) && Convert.ToInt16(datarow["I_YEDEK1"].ToString()) != 0 &&
                    RCCoreLib.Assigned(datarow["IBR_PAYDA"].ToString()) && Convert.ToDouble(datarow["IBR_PAYDA"].ToString()) != 0)
                {
                    val = Convert.ToDouble(datarow["IBR_PAY"].ToString())
                        / Convert.ToDouble(datarow["IBR_PAYDA"].ToString());
                    if (!string.IsNullOrEmpty(datarow["IBR_OLCUBIRIMI"].ToString()) && val > 0)
                    {
                        itemInfo = new Hashtable();
                        itemInfo["TXT"] = datarow["IBR_OLCUBIRIMI"].ToString();
                        itemInfo["VAL"] = val;
                        dmResult[index.ToString()] = itemInfo;
                        index++;
                    }
                }
                // 4. Birim donusum çarpanini bul - Palet Birimine gore hesaplaniyor - Palet birimi icin donusum carpani
                // LBR_PAY, LBR_PAYDA
                if (RCCoreLib.Assigned(datarow["L_YEDEK1"].ToString()) && Convert.ToInt16(datarow["L_YEDEK1"]) != 0 &&
                    RCCoreLib.Assigned(datarow["LBR_PAYDA"].ToString()) && Convert.ToDouble(datarow["LBR_PAYDA"]) != 0)
                {
                    val = Convert.ToDouble(datarow["LBR_PAY"].ToString())
                        / Convert.ToDouble(datarow["LBR_PAYDA"].ToString());
                    if (!string.IsNullOrEmpty(datarow["LBR_OLCUBIRIMI"].ToString()) && val > 0)
                    {
                        itemInfo = new Hashtable();
                        itemInfo["TXT"] = datarow["LBR_OLCUBIRIMI"].ToString();
                        itemInfo["VAL"] = val;
                        dmResult[index.ToString()] = itemInfo;
                        index++;
                    }
                }
            }
            else
            {
                itemInfo = new Hashtable();
                itemInfo["TXT"] = TXT;
                itemInfo["VAL"] = 1;
                dmResult[index.ToString()] = itemInfo;
            }

            return dmResult;
        }

        #endregion

        /// <summary>
        /// The column name is built from the number. For example, whichPrice 2 with isSales true
        /// reads SATIS_FIAT2, and false reads ALIS_FIAT2. A number with no such column makes the
        /// DataRow indexer throw.
        /// </summary>
        public double GetItemPrice(string itemCode, int whichPrice, bool isSales)
        {
            StringBuilder strText = new StringBuilder();
            strText.Append("SELECT * FROM " + RCDBCoreLib.GetDBFromTable("FATURASTSABIT") + " WHERE STOK_KODU = "
                + RCDBCoreLib.DBStrVal(itemCode));
            DataTable invMasters = Fill(strText.ToString());
            if (invMasters.Rows.Count > 0)
            {
                if (!isSales)
                {
                    return Convert.ToDouble(invMasters.Rows[0]["ALIS_FIAT" + whichPrice.ToString()]);
                }
                else
                {
                    return Convert.ToDouble(invMasters.Rows[0]["SATIS_FIAT" + whichPrice.ToString()]);
                }
            }
            // An item code with no row gives a price of 0.0.
            return 0.0;
        }
        #endregion
    }

}
