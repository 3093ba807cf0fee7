/*
 * Handles voucher headers and the numbering of voucher codes. TblMuhMasValidator stamps the branch
 * on insert and fills header defaults on a new record. MuhMasDM computes the next or the last
 * voucher code for a month in three schemes: day-based, branch-based and plain. Every scheme asks
 * GetLastVoucherCode for the highest MAS_FISNO in MUHMAS, narrowed by an optional code prefix and,
 * when the bridge reports BranchSupportAccounting, by the logon's branch. Codes are 15-character
 * zero-padded strings, and the next code is made by parsing the maximum as a number and adding
 * one.
 */
using System;
using Dorlevel.Database.DAL;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.DAL.Common;
using Dorlevel.Core;
using Dorlevel.Database;
using System.Data;
using Dorlevel.Database.RCReader;
using static Dorlevel.Catalog.Catalogs.DM.Common;
using Dorlevel.Forerunner;
using Dorlevel.Database.RCCommand;
using Dorlevel.WCF.WFDMService;
using static Dorlevel.Catalog.Catalogs.DM.Core.Accounting;
using Dorlevel.WCF;

namespace Dorlevel.DM.Core.Accounting
{
    public class TblMuhMasValidator<gtDAL> : DALBaseValidation<gtDAL> where gtDAL : TblMuhMasDAL 
    {


        protected override void DoBeforeInsert(gtDAL dalObject)
        {
            base.DoBeforeInsert(dalObject);
            // The branch comes from the logon's package segment value, converted to a short.
            dalObject.BranchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
        }

        protected override void DoAfterNewRecord(gtDAL persistObject)
        {
            base.DoAfterNewRecord(persistObject);
            // New headers start as type 'M' in the current month of the machine's date, with both
            // journal item numbers at 0.
            persistObject.VoucherType = 'M';
            persistObject.MonthCode = (byte)DateTime.Today.Month;
            persistObject.JournalItemNo = 0;
            persistObject.UpdatedJournalItemNo = 0;
        }

        protected override void DoBeforePost(gtDAL dalObject)
        {
            base.DoBeforePost(dalObject);
        }
    }

    public abstract class TblMuhMasDM<gtDAL> :
        WFDM<gtDAL> where gtDAL : TblMuhMasDAL
    {
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new TblMuhMasValidator<gtDAL>();
        }
    }

    public class MuhMasDM : TblMuhMasDM<MuhMasDAL>
    {

        /// <summary>
        /// Returns the largest MAS_FISNO for the month, or fifteen zeros when nothing matches. With
        /// useVoucherCode the code must start with voucherCode, because a '%' is appended to it for
        /// LIKE. The branch filter is added only under BranchSupportAccounting. Each filter appends
        /// its own parameter, and every value is bound as a parameter rather than written into the
        /// SQL text.
        /// </summary>
        private string GetLastVoucherCode(byte monthCode,bool useVoucherCode,string voucherCode)
        {
            using (IRCDBCommand dbComm=DBConnection.CreateCommand() as IRCDBCommand)
            {
                dbComm.CommandText = "SELECT MAX(MAS_FISNO) FROM MUHMAS WHERE AY_KODU=" + RCDBCoreLib.GetParam("MONTH");
                if (useVoucherCode)
                {
                    dbComm.CommandText += " AND MAS_FISNO LIKE " + RCDBCoreLib.GetParam("VOUCHERCODE");
                }
                using (FrBridgeGlobal helperBridge = new FrBridgeGlobal())
                {
                    if ((helperBridge.RCBasisClass as RCFRBridge.IGV).BranchSupportAccounting)
                    {
                        dbComm.CommandText += " AND SUBE_KODU=" + RCDBCoreLib.GetParam("BRANCHCODE");
                        dbComm.AddParameter("BRANCHCODE", DbType.Int16, Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue));
                    }
                }

                dbComm.AddParameter("MONTH", DbType.Byte, monthCode);

                if (useVoucherCode)
                {
                    dbComm.AddParameter("VOUCHERCODE", DbType.String, voucherCode+"%");
                }

                using (RCDBReader dbReader = dbComm.ExecuteReader() as RCDBReader)
                {
                    if (dbReader.Read())
                    {
                        string maxVoucherCode = dbReader.GetDBField(0).AsString;
                        // MAX without GROUP BY yields one row even with no match, and that row
                        // holds an empty value; both that case and a missing row end in the zero
                        // code.
                        if (RCCoreLib.Assigned(maxVoucherCode))
                        {
                            return  maxVoucherCode;
                        }
                    }
                    return "0".PadLeft(15, '0');
                }
            }     
        }

        /// <summary>
        /// Builds a prefix of five branch digits, two month digits and two day digits, followed by
        /// a six-digit counter.
        /// </summary>
        public string GetVoucherCodeAsDayBased(byte monthCode, byte day)
        {
            short branchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
            bool BranchSupportAccounting = false;
            using (FrBridgeGlobal helperBridge = new FrBridgeGlobal())
            {
                BranchSupportAccounting = (helperBridge.RCBasisClass as RCFRBridge.IGV).BranchSupportAccounting;
                bool branchBasedVouchNumber = false;
                // Without BranchSupportAccounting the module parameter decides: unless
                // BranchBasedVchrNumbering is 'E', the headquarters code replaces the logon
                // branch, so all branches share one series.
                if (!BranchSupportAccounting)
                {
                    using (var svcClient = BllServiceFactory.CreateInstance<IPageBLLManager>())
                    {
                        MUHAPRMDAL muhaprmDAL =   svcClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, MUH_PARAM) as MUHAPRMDAL;
                        branchBasedVouchNumber = muhaprmDAL.BranchBasedVchrNumbering == 'E';
                    }
                }
                if (!BranchSupportAccounting && !branchBasedVouchNumber)
                {
                    branchCode =(short) (helperBridge.RCBasisClass as RCFRBridge.IGV).HeadQuarterCode;
                }

            }

            using (IRCDBCommand dbComm = DBConnection.CreateCommand() as IRCDBCommand)
            {
                // Example: branch 3, month 4 and day 7 give the prefix 000030407.
                string voucherCode = branchCode.ToString().PadLeft(5, '0') + monthCode.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');
                string maxVoucherCode = GetLastVoucherCode(monthCode,true,voucherCode);
                // With no earlier voucher the counter starts at 1: 000030407 + 00000 + 1 =
                // 000030407000001. Otherwise the maximum is incremented as a number, so
                // 000030407000012 becomes 30407000013, padded back to 000030407000013.
                if (double.Parse(maxVoucherCode) == 0)
                {
                    return voucherCode+"0".PadLeft(5, '0')+"1";
                }
                else
                {
                    return (double.Parse(maxVoucherCode) + 1).ToString().PadLeft(15, '0');
                }
              
            }
        }

        /// <summary>
        /// Branch-based codes use only the five-digit branch prefix and a ten-digit counter; branch
        /// 3 with no earlier voucher gives 000030000000001.
        /// </summary>
        public string GetVoucherCodeAsBranchBased(byte monthCode)
        {
            using (IRCDBCommand dbComm = DBConnection.CreateCommand() as IRCDBCommand)
            {
                
                string voucherCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue).ToString().PadLeft(5, '0');
                string maxVoucherCode = GetLastVoucherCode(monthCode,true,voucherCode);
                return double.Parse(maxVoucherCode) == 0 ? voucherCode + "0".PadLeft(9, '0') + "1" : (double.Parse(maxVoucherCode) + 1).ToString().PadLeft(15, '0');
            }
        }

        /// <summary>
        /// Plain numbering uses no prefix, so the month's maximum (within the branch when
        /// BranchSupportAccounting is on) plus one is returned; an empty month gives
        /// 000000000000001.
        /// </summary>
        public string GetVoucherCodeAsNormal(byte monthCode)
        {
            using (IRCDBCommand dbComm = DBConnection.CreateCommand() as IRCDBCommand)
            {
                string maxVoucherCode = GetLastVoucherCode(monthCode,false,"");
                return (double.Parse(maxVoucherCode) + 1).ToString().PadLeft(15, '0');
            }
        }



        /// <summary>
        /// Returns the current last code for the same day-based prefix as GetVoucherCodeAsDayBased,
        /// with the same branch choice, without incrementing it; fifteen zeros mean none exists.
        /// </summary>
        public string GetLastVoucherCodeAsDayBased(byte monthCode, byte day)
        {
            short branchCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue);
            bool BranchSupportAccounting = false;
            using (FrBridgeGlobal helperBridge = new FrBridgeGlobal())
            {
                bool branchBasedVouchNumber = false;
                BranchSupportAccounting = (helperBridge.RCBasisClass as RCFRBridge.IGV).BranchSupportAccounting;
                if (!BranchSupportAccounting)
                {
                    using (var svcClient = BllServiceFactory.CreateInstance<IPageBLLManager>())
                    {
                        MUHAPRMDAL muhaprmDAL = svcClient.Channel.GetModuleParameter(LogonDetail.currentLogonDetail, MUH_PARAM) as MUHAPRMDAL;
                        branchBasedVouchNumber = muhaprmDAL.BranchBasedVchrNumbering == 'E';
                    }
                }
                if (!BranchSupportAccounting && !branchBasedVouchNumber)
                {
                    branchCode = (short)(helperBridge.RCBasisClass as RCFRBridge.IGV).HeadQuarterCode;
                }
            }
            string voucherCode = branchCode.ToString().PadLeft(5, '0') + monthCode.ToString().PadLeft(2, '0') + day.ToString().PadLeft(2, '0');
            return GetLastVoucherCode(monthCode,true,voucherCode);

        }

        /// <summary>
        /// Last code under the five-digit branch prefix, or fifteen zeros.
        /// </summary>
        public string GetLastVoucherCodeAsBranchBased(byte monthCode)
        {
           
            string voucherCode = Convert.ToInt16(LogonDetail.currentLogonDetail.PackageSegmentValue).ToString().PadLeft(5, '0');
            return GetLastVoucherCode(monthCode, true, voucherCode);
        }

        /// <summary>
        /// Last code in the month with no prefix, or fifteen zeros.
        /// </summary>
        public string GetLastVoucherCodeAsNormal(byte monthCode)
        {
            return GetLastVoucherCode(monthCode,false,"");
        }

        /// <summary>
        /// Looks up the record keyed by month, voucher code and 1 through MuhFisDM, and returns its
        /// Date, or DateTime.MinValue when no such record is found.
        /// </summary>
        public DateTime GetLastVoucherDate(string voucherCode, byte monthCode)
        {
            MuhFisDAL theFisDAL;
            using (MuhFisDM dm = new MuhFisDM())
            {
                theFisDAL = dm.fillByPKValues(monthCode, voucherCode, 1);
                return theFisDAL.Found ? theFisDAL.Date : DateTime.MinValue;
            }
        }
    }
}
