/*
 * Runs inventory maintenance against the company database: it renames an item code through a
 * stored procedure, and it recomputes purchase prices from the stock movement table STHAR.
 * GeneratePrices is the entry point for pricing. It first runs one of three UPDATE statements that
 * store a latest or highest entry price per item in STOKPH or STSABITEK. Only if that succeeds and
 * the caller asks for it does UpdatePurcPrices copy the stored value into one ALIS_FIAT column of
 * STSABIT. Every pricing UPDATE ends with an item subquery from GetInventoryMainFilterSql, which
 * also copies its bound parameters onto the command it is given, so it must receive the command
 * that is later executed. Failures are passed to RCCoreLib.RaiseErr, and the pricing methods then
 * report false.
 */
using System;
using System.Text;

using Dorlevel.Core;
using Dorlevel.NECO;
using Dorlevel.DM.Core.Common;
using Dorlevel.BLL.Core.Common;
using Dorlevel.DM.Core.Inventory;
using Dorlevel.BLL.Core.Inventory;
using Dorlevel.Forerunner;
using Dorlevel.DAL.Core.Inventory;
using System.Data;
using Dorlevel.Database;
using Dorlevel.Database.RCDBConnection;
using Dorlevel.Database.RCCommand;
using Dorlevel.DAL.Core.Inventory.Operations;
using Dorlevel.Database.DAL;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Common;
using RCFRBridge;
using Dorlevel.Packages.Globals;

namespace Dorlevel.BLL.Core.Inventory
{
    /// <summary>
    /// Keeps no state of its own; each database method opens and disposes its own default
    /// connection and command.
    /// </summary>
    public class InventoryOperationsBLL : DRAVEVIA
    {
        /// <summary>
        /// Reports the VariantConfiguratorSystem setting, read from the bridge's RCBasisClass
        /// viewed as IGV; the bridge is created with false and is disposed as soon as the value has
        /// been read.
        /// </summary>
        public Boolean HasVariantConf()
        {
            using (FrBridgeGlobal _Bridge = new FrBridgeGlobal(false))
            {
                return (_Bridge.RCBasisClass as IGV).VariantConfiguratorSystem;
            }
        }

        /// <summary>
        /// Renames an item code by calling NSP_STOKKODU_CHANGE with the old and new codes, three
        /// option flags and the current user. The result says only that the call finished or that
        /// RaiseErr returned: it is true even after a caught exception if RaiseErr does not throw.
        /// </summary>
        public Boolean ModifyItemCode(String oldCode, String newCode, Boolean transferToNew, Boolean deleteOldAfterTransfer, Boolean configCodeTransfer)
        {
            try
            {
                using (IDbConnection _conn = RCDBConnUtils.GetDefaultRCDBConnection())
                using (IRCDBCommand _command = _conn.CreateCommand() as IRCDBCommand)
                {
                    _command.CommandType = CommandType.StoredProcedure;
                    _command.CommandText = "NSP_STOKKODU_CHANGE";
                    _command.AddParameter("XESKIKOD", DbType.AnsiString, oldCode);
                    _command.AddParameter("XYENIKOD", DbType.AnsiString, newCode);
                    // The three option flags are sent as single AnsiString characters through
                    // GetBoolToChar, so true arrives as 'E' and false as 'H'.
                    _command.AddParameter("VIRMANMI", DbType.AnsiString, GetBoolToChar(transferToNew));
                    _command.AddParameter("ESKI_SIL", DbType.AnsiString, GetBoolToChar(deleteOldAfterTransfer));
                    _command.AddParameter("YAPKOD_TRANS", DbType.AnsiString, GetBoolToChar(configCodeTransfer));
                    // The logged-in user name from RCGlobals.Current is passed to the procedure as
                    // the author of the change.
                    _command.AddParameter("XKAYITYAPAN", DbType.AnsiString, RCGlobals.Current.CurrentUser.UName);
                    _command.ExecuteNonQuery();
                }
            }

            catch (Exception exc)
            {
                // RaiseErr receives this instance, the exception type
                // RCException<InventoryOperationsBLL>, the message and the original exception; if
                // it returns, execution falls through to return true.
                RCCoreLib.RaiseErr(this, typeof(RCException<InventoryOperationsBLL>), exc.Message, exc);
            }
            return true;
        }

        /// <summary>
        /// Maps a flag to the one-character code used in this file's SQL: true gives 'E' and false
        /// gives 'H'.
        /// </summary>
        private Char GetBoolToChar(Boolean value)
        {
            return value == true ? 'E' : 'H';
        }

        /// <summary>
        /// Builds the text of a subquery listing STOK_KODU values from STOKANA that match
        /// itemFilter, for use inside STOK_KODU IN (...). With no criterion set, it returns a plain
        /// select of every item code. Otherwise it has STOKANADM render the AND group on a scratch
        /// command and returns that command's text. Before returning, it copies the scratch
        /// command's parameters onto the caller's command, so the placeholders in the text have
        /// values when the caller executes.
        /// </summary>
        private string GetInventoryMainFilterSql(IRCDBCommand command, ItemGenericFilter itemFilter)
        {
            // The scratch command comes from the NECOBasicDM connection, not the caller's, so the
            // generated parameters live only on it until they are copied. All three objects are
            // disposed on return; only the command text string is kept.
            using (NECOBasicDM _dm = new NECOBasicDM())
            using (IRCDBCommand _command = _dm.DBConnection.CreateCommand() as IRCDBCommand)
            using (STOKANADM STOKANA = new STOKANADM())
            {
                StringBuilder _query = new StringBuilder("SELECT STOK_KODU FROM STOKANA");
                // Each criterion that is set becomes one member of this AND group, so an item must
                // meet all of them. For example, setting GroupCode and Code1 gives two members.
                SQLAndGroup _filter = new SQLAndGroup();
                // RCCoreLib.Assigned decides whether a criterion is present. ItemCode and
                // VariantCode become plain equality conditions, while GRUP_KODU and KOD_1 to KOD_5
                // are built by the data module's GetMultipleOrSingleFilter.
                if (RCCoreLib.Assigned(itemFilter.ItemCode))
                {
                    _filter.Filters.Add(new SQLCondition("STOK_KODU", SQLOperator.Equal, itemFilter.ItemCode));
                }
                if (RCCoreLib.Assigned(itemFilter.GroupCode))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("GRUP_KODU", itemFilter.GroupCode));
                }
                if (RCCoreLib.Assigned(itemFilter.Code1))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("KOD_1", itemFilter.Code1));
                }
                if (RCCoreLib.Assigned(itemFilter.Code2))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("KOD_2", itemFilter.Code2));
                }
                if (RCCoreLib.Assigned(itemFilter.Code3))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("KOD_3", itemFilter.Code3));
                }
                if (RCCoreLib.Assigned(itemFilter.Code4))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("KOD_4", itemFilter.Code4));
                }
                if (RCCoreLib.Assigned(itemFilter.Code5))
                {
                    _filter.Filters.Add(_dm.GetMultipleOrSingleFilter("KOD_5", itemFilter.Code5));
                }
                // A true OnlyVariantConfig keeps only items whose YAPILANDIR is 'E'; a false value
                // adds nothing rather than requiring 'H'.
                if (itemFilter.OnlyVariantConfig)
                {
                    _filter.Filters.Add(new SQLCondition("YAPILANDIR", SQLOperator.Equal, "E"));
                }
                if (RCCoreLib.Assigned(itemFilter.VariantCode))
                {
                    _filter.Filters.Add(new SQLCondition("YAPKOD", SQLOperator.Equal, itemFilter.VariantCode));
                }

                // Only a non-empty group goes through PrepareStringSQL, which selects just
                // STOK_KODU under the alias SA; the resulting text refers to parameters held on
                // the scratch command.
                if (_filter.Filters.Count > 0)
                {
                    ((NECODMReadOnly<STOKANADAL>)STOKANA).PrepareStringSQL(_command, new String[] { "STOK_KODU" }, "SA", _filter);
                    // Copies each generated parameter onto the caller's command with its type and
                    // value. The name passed to AddParameter drops its first character, so a
                    // seven-character name becomes its last six. A parameter is copied only when
                    // Contains reports its full name absent.
                    foreach (var item in _command.Parameters)
                    {
                        if (!command.Parameters.Contains((item as IDbDataParameter).ParameterName))
                        {
                            command.AddParameter((item as IDbDataParameter).ParameterName.Substring(1, (item as IDbDataParameter).ParameterName.Length - 1), (item as IDbDataParameter).DbType, (item as IDbDataParameter).Value);
                        }
                    }
                    // The scratch command's text is returned unchanged, and callers embed it
                    // inside IN (...).
                    return _command.CommandText;
                }
                else
                {
                    // With no criteria every item code in STOKANA qualifies, and no parameters are
                    // added to the caller's command.
                    return _query.ToString();
                }
            }
        }

        /// <summary>
        /// Bu methot parametreler kullanilarak stoklarin alis fiyatlarini yeniden hesaplamaktadir.
        /// </summary>
        /// <param name="updatePurcPrice">Alis fiyatlarini ayarlayan bir metottan sonra false ile cagirilmalidir cunku sorgularda hata olabilmektedir(sthar in max
        /// tarihi kayitlara eklerken 1900.01.01 olmasina karasin listeleme yapildiginda acilmiyor.)</param>
        public Boolean GeneratePrices(GeneratePriceType gPriceType, Boolean updatePurcPrice, PurchasePriceType purPriceType, ItemGenericFilter itemFilter, Boolean incOpeningTrans, Boolean incWhTransfer, Boolean incWayBills, Boolean incReturns, Boolean incSegment)
        {
            // Picks the first-stage UPDATE by gPriceType. If it fails, false is returned at once.
            // If it succeeds, the method returns true when updatePurcPrice is false, and otherwise
            // returns the result of UpdatePurcPrices, which reads the value the first stage just
            // stored. incSegment affects the first stage only for LastPurcAndDate.
            switch (gPriceType)
            {
                // Stores the net and gross prices of the latest qualifying entry into STOKPH.
                case GeneratePriceType.LastPurcPrice:
                    {
                        if (UpdateDueToLastPurcPrice(itemFilter, incOpeningTrans, incWhTransfer, incWayBills, incReturns))
                        {
                            if (!updatePurcPrice)
                            { return true; }
                            else
                            { return UpdatePurcPrices(itemFilter, purPriceType, gPriceType, incSegment); }
                        }
                        else
                        { return false; }
                    }
                // Stores the highest net and gross entry prices into STOKPH.
                case GeneratePriceType.MaxPurcPrice:
                    {
                        if (UpdateDueToMaxPurcPrice(itemFilter, incOpeningTrans, incWhTransfer, incWayBills, incReturns))
                        {
                            if (!updatePurcPrice)
                            { return true; }
                            else
                            { return UpdatePurcPrices(itemFilter, purPriceType, gPriceType, incSegment); }
                        }
                        else
                        { return false; }
                    }
                // Stores the latest net entry price and its date into STSABITEK, honouring
                // incSegment.
                case GeneratePriceType.LastPurcAndDate:
                    {
                        if (UpdateDueToLastPurcPriceAndDate(itemFilter, incOpeningTrans, incWhTransfer, incWayBills, incReturns, incSegment))
                        {
                            if (!updatePurcPrice)
                            { return true; }
                            else
                            { return UpdatePurcPrices(itemFilter, purPriceType, gPriceType, incSegment); }
                        }
                        else
                        { return false; }
                    }
            }
            // Any other gPriceType runs no SQL and returns false.
            return false;
        }

        /// <summary>
        /// Bu method kullanilarak stok listesinden eklenmis olan bir yada bir den fazla stok kartiyla ilgili son giris net fiyat bilgisi sthar tablosundan
        /// alinmaktadir.stokph tablosunda bulunan son_gir_net_fiat bilgisine update edilmektedir.
        /// Dogrudan da stoklarin alis fiyatlarini degistirmemektedir alis fiyatlari degistirmek icin UpdatePurcPrices metodu kullanilmalidir.
        /// </summary>
        private Boolean UpdateDueToLastPurcPrice(ItemGenericFilter itemFilter, Boolean incOpeningTrans, Boolean incWhTransfer, Boolean incWayBills, Boolean incReturns)
        {
            Boolean result = false;
            try
            {

                using (IDbConnection _conn = RCDBConnUtils.GetDefaultRCDBConnection())
                using (IRCDBCommand _command = _conn.CreateCommand() as IRCDBCommand)
                {
                    // Each price subquery picks one STHAR row in two steps. The innermost subquery
                    // finds the latest STHAR_TARIH among qualifying entries of the item in the
                    // current segment. Then, among qualifying entries on that date, the highest
                    // INCKEYNO is taken. Example: entries dated day 5 with keys 10 and 12, and day
                    // 7 with key 11. Day 7 wins, giving key 11, so that entry's STHAR_NF is stored
                    // even though 12 is the larger key.
                    _command.CommandText = "UPDATE STOKPH SET ";
                    _command.CommandText += " SON_GIR_NET_FIAT = (SELECT STHAR_NF";
                    _command.CommandText += " FROM STHAR WHERE";
                    _command.CommandText += " INCKEYNO=(SELECT MAX(INCKEYNO) FROM STHAR WHERE";
                    _command.CommandText += " STOK_KODU =STOKPH.STOK_KODU";
                    // The segment value is written into the SQL text as a literal via ToString
                    // rather than bound as a parameter.
                    _command.CommandText += " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    // Qualifying entries are incoming (STHAR_GCKOD 'G'), have a non-zero gross
                    // STHAR_BF and net STHAR_NF, and are never of type 'E'; the flags below can
                    // remove further types.
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'";
                    _command.CommandText += " AND STHAR_BF<>0";
                    _command.CommandText += " AND STHAR_NF<>0";
                    _command.CommandText += " AND STHAR_HTUR<>" + "'E'";
                    // Each include flag that is false drops its movement types from the
                    // candidates. A true flag adds no condition, except for returns.
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    else
                    {
                        // With returns included, 'L' and 'M' entries count only while the item's
                        // SON_GIR_NET_FIAT in STOKPH is 0 or NULL; other types count as usual. An
                        // item that already has a price therefore keeps ignoring returns, while an
                        // item without one can take its price from a return.
                        _command.CommandText += " AND ( ((STHAR_HTUR=" + "'L'" + " OR  STHAR_HTUR=" + "'M'" + ")";
                        _command.CommandText += " AND (STOKPH.SON_GIR_NET_FIAT=0 OR STOKPH.SON_GIR_NET_FIAT IS NULL ) )";
                        _command.CommandText += " OR (STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'" + "))";
                    }
                    // This date subquery repeats exactly the key subquery's filters, so the latest
                    // date is chosen among the same candidates; if the two filter lists drifted
                    // apart, the key lookup could find no row on that date.
                    _command.CommandText += " AND STHAR_TARIH=";
                    _command.CommandText += " (SELECT MAX(STHAR_TARIH) FROM STHAR WHERE STOK_KODU =" + " STOKPH.STOK_KODU" + " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'";
                    _command.CommandText += " AND STHAR_BF<>0";
                    _command.CommandText += " AND STHAR_NF<>0";
                    _command.CommandText += " AND STHAR_HTUR<>" + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    else
                    {
                        _command.CommandText += " AND ( ((STHAR_HTUR=" + "'L'" + " OR  STHAR_HTUR=" + "'M'" + ")";
                        _command.CommandText += " AND (STOKPH.SON_GIR_NET_FIAT=0 OR STOKPH.SON_GIR_NET_FIAT IS NULL ) )";
                        _command.CommandText += " OR (STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'" + "))";
                    }
                    // Closes, in order, the date subquery, the key subquery and the
                    // SON_GIR_NET_FIAT select.
                    _command.CommandText += ")))";
                    // SON_GIR_BR_FIAT uses the identical row selection but reads STHAR_BF, so both
                    // prices come from the same entry.
                    _command.CommandText += ",SON_GIR_BR_FIAT=(SELECT STHAR_BF FROM STHAR WHERE ";
                    _command.CommandText += "INCKEYNO=(SELECT MAX(INCKEYNO) FROM STHAR WHERE STOK_KODU =" + " STOKPH.STOK_KODU" + " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'";
                    _command.CommandText += " AND STHAR_BF<>0";
                    _command.CommandText += " AND STHAR_NF<>0";
                    _command.CommandText += " AND STHAR_HTUR<>" + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    else
                    {
                        _command.CommandText += " AND ( ((STHAR_HTUR=" + "'L'" + " OR  STHAR_HTUR=" + "'M'" + ")";
                        _command.CommandText += " AND (STOKPH.SON_GIR_NET_FIAT=0 OR STOKPH.SON_GIR_NET_FIAT IS NULL ) )";
                        _command.CommandText += " OR (STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'" + "))";
                    }
                    _command.CommandText += " AND STHAR_TARIH=";
                    _command.CommandText += " (SELECT MAX(STHAR_TARIH) FROM STHAR WHERE STOK_KODU =" + " STOKPH.STOK_KODU" + " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'";
                    _command.CommandText += " AND STHAR_BF<>0";
                    _command.CommandText += " AND STHAR_NF<>0";
                    _command.CommandText += " AND STHAR_HTUR<>" + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    else
                    {
                        _command.CommandText += " AND ( ((STHAR_HTUR=" + "'L'" + " OR  STHAR_HTUR=" + "'M'" + ")";
                        _command.CommandText += " AND (STOKPH.SON_GIR_NET_FIAT=0 OR STOKPH.SON_GIR_NET_FIAT IS NULL ) )";
                        _command.CommandText += " OR (STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'" + "))";
                    }
                    _command.CommandText += ")))";
                    //sadece depoda bulunan stoklarin fiyatlari guncelleniyor.
                    _command.CommandText += " WHERE (SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + ")";
                    // Only STOKPH rows of the current segment with DEPO_KODU and PROMOSYON_KODU
                    // both 0 and a positive sum of TOP_GIRIS_MIK and TOP_CIKIS_MIK are updated.
                    _command.CommandText += " AND (DEPO_KODU = 0) AND (PROMOSYON_KODU=0)";
                    _command.CommandText += " AND (TOP_GIRIS_MIK+TOP_CIKIS_MIK>0)";
                    // GetInventoryMainFilterSql must receive this same _command, because it adds
                    // the parameters its text refers to. An updated row with no qualifying entry
                    // gets NULL in both price columns, since an empty scalar subquery yields NULL
                    // in SQL.
                    _command.CommandText += " AND STOK_KODU IN (" + GetInventoryMainFilterSql(_command, itemFilter) + ")";
                    _command.ExecuteNonQuery();
                    // The result becomes true once ExecuteNonQuery returns, whatever the number of
                    // affected rows.
                    result = true;
                }
            }
            catch (Exception e)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<InventoryOperationsBLL>), e.Message, e);
                // With a false result, GeneratePrices skips UpdatePurcPrices, provided RaiseErr
                // returns.
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Bu method kullanilarak stok listesinden eklenmis olan bir yada bir den fazla stok kartiyla ilgili en yuksek net fiyat bilgisi sthar tablosundan alinmaktadir.
        /// stokph tablosunda bulunan son_gir_net_fiat bilgisine update edilmektedir.
        /// Dogrudan da stoklarin alis fiyatlarini degistirmemektedir alis fiyatlari degistirmek icin UpdatePurcPrices metodu kullanilmalidir.
        /// </summary>
        private Boolean UpdateDueToMaxPurcPrice(ItemGenericFilter itemFilter, Boolean incOpeningTrans, Boolean incWhTransfer, Boolean incWayBills, Boolean incReturns)
        {
            Boolean result = false;
            try
            {

                using (IDbConnection _conn = RCDBConnUtils.GetDefaultRCDBConnection())
                using (IRCDBCommand _command = _conn.CreateCommand() as IRCDBCommand)
                {
                    // Stores per item the largest STHAR_NF and, separately, the largest STHAR_BF
                    // among incoming, non-'E' entries of the current segment, so the two can come
                    // from different rows. Example: entries with net 8/gross 10 and net 9/gross 9
                    // store net 9 and gross 10. Unlike the latest-price path, zero prices are not
                    // filtered out, and included returns count without any condition.
                    _command.CommandText = "UPDATE STOKPH SET ";
                    _command.CommandText += " SON_GIR_NET_FIAT = (SELECT MAX(STHAR_NF) FROM STHAR WHERE";
                    _command.CommandText += " STOK_KODU =STOKPH.STOK_KODU";
                    _command.CommandText += " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'" + " AND STHAR_HTUR<>" + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    // Closes the MAX(STHAR_NF) subquery; the gross subquery below repeats the same
                    // filters.
                    _command.CommandText += " )";
                    _command.CommandText += ",SON_GIR_BR_FIAT=(SELECT MAX(STHAR_BF) FROM STHAR WHERE ";
                    _command.CommandText += " STOK_KODU = STOKPH.STOK_KODU";
                    _command.CommandText += " AND SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    _command.CommandText += " AND STHAR_GCKOD =" + "'G'" + " AND STHAR_HTUR<>" + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    _command.CommandText += " )";
                    //sadece depoda bulunan stoklarin fiyatlari guncelleniyor.
                    _command.CommandText += " WHERE (SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + ")";
                    _command.CommandText += " AND (DEPO_KODU = 0) AND (PROMOSYON_KODU=0)";
                    _command.CommandText += " AND (TOP_GIRIS_MIK+TOP_CIKIS_MIK>0)";
                    // Same outer limits and item filter as the latest-price path, with the
                    // filter's parameters added to this command.
                    _command.CommandText += " AND STOK_KODU IN (" + GetInventoryMainFilterSql(_command, itemFilter) + ")";
                    _command.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception e)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<InventoryOperationsBLL>), e.Message, e);
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Bu method kullanilarak stok listesinden eklenmis olan bir veya bir den fazla stok kartiyla ilgili son alinan net fiyat tarih bilgileri
        /// sthar tablosundan alinmaktadir. stsabitek tablosunda bulunan son_satal_fiat son_satal_tar bilgisine update edilmektedir.
        /// Dogrudan da stoklarin alis fiyatlarini degistirmemektedir alis fiyatlari degistirmek icin UpdatePurcPrices metodu kullanilmalidir.
        /// </summary>
        private Boolean UpdateDueToLastPurcPriceAndDate(ItemGenericFilter itemFilter, Boolean incOpeningTrans, Boolean incWhTransfer, Boolean incWayBills, Boolean incReturns, Boolean incSegment)
        {
            Boolean result = false;
            try
            {

                using (IDbConnection _conn = RCDBConnUtils.GetDefaultRCDBConnection())
                using (IRCDBCommand _command = _conn.CreateCommand() as IRCDBCommand)
                {
                    // Targets STSABITEK instead of STOKPH: SON_SATAL_FIAT takes the STHAR_NF of
                    // the highest INCKEYNO on the latest qualifying date, and SON_SATAL_TAR takes
                    // that date. When incSegment is true, every SUBE_KODU restriction is left out,
                    // so entries and STOKPH rows of all segments count. When it is false, each
                    // restriction is limited to the current segment.
                    _command.CommandText = "UPDATE STSABITEK SET ";
                    _command.CommandText += "SON_SATAL_FIAT=(SELECT STHAR_NF FROM STHAR WHERE ";
                    _command.CommandText += "INCKEYNO = (SELECT MAX(INCKEYNO) FROM STHAR WHERE STOK_KODU = STSABITEK.STOK_KODU";
                    if (!incSegment)
                    {
                        _command.CommandText += " AND SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    }
                    // Unlike the STOKPH paths, included returns ('L' and 'M') need no zero-price
                    // condition here.
                    _command.CommandText += " AND STHAR_GCKOD=" + "'G'" + " AND STHAR_BF <> 0 AND STHAR_NF <> 0";
                    _command.CommandText += " AND STHAR_HTUR <> " + "'E'";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    // The date subquery uses the same filters, with the 'E' exclusion placed at
                    // its end before the closing parenthesis.
                    _command.CommandText += " AND STHAR_TARIH = (SELECT MAX(STHAR_TARIH ) FROM STHAR WHERE STOK_KODU = STSABITEK.STOK_KODU ";
                    if (!incSegment)
                    {
                        _command.CommandText += " AND SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    }
                    _command.CommandText += " AND STHAR_GCKOD=" + "'G'" + " AND STHAR_BF <> 0 AND STHAR_NF <> 0";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    _command.CommandText += " AND STHAR_HTUR <> " + "'E'" + ")"; //STHAR - Fisin Turu
                    // Closes the INCKEYNO subquery and the SON_SATAL_FIAT select.
                    _command.CommandText += "))";
                    // SON_SATAL_TAR repeats the date subquery's filters, so it holds the date of
                    // the entry whose price was stored; if no entry qualifies, both columns become
                    // NULL.
                    _command.CommandText += ",SON_SATAL_TAR=(SELECT MAX(STHAR_TARIH) FROM STHAR WHERE ";
                    _command.CommandText += "STOK_KODU = STSABITEK.STOK_KODU";
                    if (!incSegment)
                    {
                        _command.CommandText += " AND SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    }
                    _command.CommandText += " AND STHAR_GCKOD=" + "'G'" + " AND STHAR_BF <> 0 AND STHAR_NF <> 0";
                    if (incOpeningTrans == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'A'"; //Acilis stogu
                    }
                    if (incWhTransfer == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'B'"; //Depo Virmani
                    }
                    if (incWayBills == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'H'"; //Irsaliyeli Fatura
                    }
                    if (incReturns == false)
                    {
                        _command.CommandText += " AND STHAR_HTUR<>" + "'L'" + " AND STHAR_HTUR<>" + "'M'"; //KDV'li Iade Fis , KDV'siz Iade Fisi                    
                    }
                    _command.CommandText += " AND STHAR_HTUR <> " + "'E'" + ")"; //STHAR - Fisin Turu
                    //sadece depoda bulunan stoklarin fiyatlari guncelleniyor.
                    _command.CommandText += " WHERE STOK_KODU IN (SELECT STOK_KODU FROM STOKPH WHERE (DEPO_KODU = 0 ) AND (PROMOSYON_KODU = 0) ";
                    if (!incSegment)
                    {
                        _command.CommandText += " AND SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                    }
                    _command.CommandText += " AND (TOP_GIRIS_MIK+TOP_CIKIS_MIK>0) AND STOKPH.STOK_KODU = STSABITEK.STOK_KODU)";
                    // The item filter subquery is appended last and binds its parameters to this
                    // command.
                    _command.CommandText += " AND STOK_KODU IN (" + GetInventoryMainFilterSql(_command, itemFilter) + ")";
                    _command.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception e)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<InventoryOperationsBLL>), e.Message, e);
                result = false;
            }
            return result;
        }


        /// <summary>
        /// Bu method kulanilarak stok listesinden eklenmis olan bir yada bir den fazla stok kartiyla ilgili secilen ALIS_FIAT bilgisi stsabit tablosunda 
        /// girilen parametrelere gore degistirilmektedir.
        /// </summary>
        private Boolean UpdatePurcPrices(ItemGenericFilter itemFilter, PurchasePriceType purPriceType, GeneratePriceType genPriceType, Boolean incSegment)
        {
            Boolean result = false;
            try
            {
                using (IDbConnection _conn = RCDBConnUtils.GetDefaultRCDBConnection())
                using (IRCDBCommand _command = _conn.CreateCommand() as IRCDBCommand)
                {
                    // Writes one purchase price column of STSABIT for the filtered items.
                    // purPriceType selects the column, and any value outside the four named cases
                    // writes ALIS_FIAT1.
                    _command.CommandText += "UPDATE STSABIT SET ";
                    switch (purPriceType)
                    {
                        case PurchasePriceType.FirstPurcPrice:
                            {
                                _command.CommandText += "ALIS_FIAT1";
                                break;
                            }
                        case PurchasePriceType.SecondPurcPrice:
                            {
                                _command.CommandText += "ALIS_FIAT2";
                                break;
                            }
                        case PurchasePriceType.ThirdPurcPrice:
                            {
                                _command.CommandText += "ALIS_FIAT3";
                                break;
                            }
                        case PurchasePriceType.FourthPurcPrice:
                            {
                                _command.CommandText += "ALIS_FIAT4";
                                break;
                            }
                        default:
                            {
                                _command.CommandText += "ALIS_FIAT1";
                                break;
                            }
                    }

                    // Last and Max pricing read the net SON_GIR_NET_FIAT, not the gross price that
                    // is also stored. The value comes from the current segment's STOKPH row with
                    // DEPO_KODU and PROMOSYON_KODU 0, movement and a non-zero price; incSegment is
                    // not used on this branch.
                    if (genPriceType == GeneratePriceType.LastPurcPrice || genPriceType == GeneratePriceType.MaxPurcPrice)
                    {
                        _command.CommandText += "=(SELECT SON_GIR_NET_FIAT FROM STOKPH WHERE ( ";
                        _command.CommandText += "SUBE_KODU =" + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString() + ")";
                        _command.CommandText += " AND (DEPO_KODU=0) AND (PROMOSYON_KODU=0)";
                        _command.CommandText += " AND (TOP_GIRIS_MIK+TOP_CIKIS_MIK>0) AND SON_GIR_NET_FIAT<>0";
                        _command.CommandText += " AND STOKPH.STOK_KODU = STSABIT.STOK_KODU)";

                    }
                    else if (genPriceType == GeneratePriceType.LastPurcAndDate)
                    {
                        // LastPurcAndDate reads a non-zero SON_SATAL_FIAT from STSABITEK for the
                        // same item. It also requires a matching STOKPH row with DEPO_KODU and
                        // PROMOSYON_KODU 0 and movement, limited to the current segment unless
                        // incSegment is true.
                        _command.CommandText += "=(SELECT SON_SATAL_FIAT FROM STSABITEK ";
                        _command.CommandText += "WHERE STOK_KODU IN (SELECT STOK_KODU FROM STOKPH ";
                        _command.CommandText += " WHERE (DEPO_KODU=0) AND (PROMOSYON_KODU=0)";
                        if (!incSegment)
                        {
                            _command.CommandText += " AND SUBE_KODU = " + RCGlobals.Current.CurrentDB.DBSegmentValue.ToString();
                        }
                        _command.CommandText += " AND (TOP_GIRIS_MIK + TOP_CIKIS_MIK>0) AND STOKPH.STOK_KODU = STSABITEK.STOK_KODU)";
                        _command.CommandText += " AND SON_SATAL_FIAT <> 0";
                        _command.CommandText += " AND STSABITEK.STOK_KODU = STSABIT.STOK_KODU)";
                    }
                    // The outer WHERE has only the item filter, so a filtered item with no
                    // matching non-zero source row is set to NULL, the result of an empty scalar
                    // subquery. GeneratePrices calls this method only with the three types it
                    // handles.
                    _command.CommandText += " WHERE STOK_KODU IN (" + GetInventoryMainFilterSql(_command, itemFilter) + ")";
                    _command.ExecuteNonQuery();
                    result = true;
                }
            }
            catch (Exception e)
            {
                RCCoreLib.RaiseErr(this, typeof(RCException<InventoryOperationsBLL>), e.Message, e);
                result = false;
            }
            // True only when the UPDATE ran without an exception.
            return result;
        }
    }
}
