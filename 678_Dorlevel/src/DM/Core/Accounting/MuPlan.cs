using System.Collections.Generic;
using System.Data;
using System.Linq;
using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Database.DAL;
using Dorlevel.Database.RCCommand;
using Dorlevel.Database.SQLQuery;
using Dorlevel.DAL.Core.Accounting;
using Dorlevel.Forerunner;
using Dorlevel.Packages;
using Dorlevel.Packages.Globals;
using RCFRBridge;
using System;

namespace Dorlevel.DM.Core.Accounting
{
    /// <summary>
    /// Base save rules for chart-of-accounts rows. MuPlanValidator adds the account-code checks on
    /// top of these.
    /// </summary>
    public class MuPlanBaseValidator<gtNWPMasDAL> : DALBaseValidation<gtNWPMasDAL> where gtNWPMasDAL : TblMuPlanDAL
    {
        /// <summary>
        /// base.DoBeforePost runs first, so the values forced below replace anything it set.
        /// </summary>
        protected override void DoBeforePost(gtNWPMasDAL dalObject)
        {
            base.DoBeforePost(dalObject);

            // When ReservedChar5 is 'H', ReservedChar6 is forced to 'H' and the inflation
            // difference account is cleared, whatever the caller supplied.
            if (dalObject.ReservedChar5 == 'H')
            {
                dalObject.ReservedChar6 = 'H';
                dalObject.InfDifferenceAccountCode = string.Empty;
            }
            // Every save stamps UpdateCode with 'X'.
            dalObject.UpdateCode = 'X';

            // None is never stored: it is turned into RecordDate, and every other CalculateType is
            // kept.
            CalculateType calculateType = dalObject.CalculateType == CalculateType.None ? CalculateType.RecordDate : dalObject.CalculateType;
            dalObject.CalculateType = calculateType;

            // The smallest (single-branch) packages always save to entity 1 and branch 0.
            if (RCGlobals.Current.CurrentPack.PMajorType == PackageMajorVersionType.pmvtLowest)
            {
                dalObject.EntityId = 1;
                dalObject.BranchId = 0;
            }
        }
    }
    /// <summary>
    /// Müstakil muhasebe planı kayıt oluşturma sınıfı
    /// </summary>
    public class MuPlanValidator<gtDAL> : MuPlanBaseValidator<gtDAL> where gtDAL : MuPlanDAL
    {
        /// <summary>
        /// Hesap kodu pickerdan seçilirken veya enter tuşu ile geçilirken en üst seviyedeki hesap kodu varsa true yoksa false döndü
        /// </summary>
        /// <param name="accountCode">controlda girilen hesap kodu parametre olarak alındı</param>
        public bool IsTopLevelAccountCodeDefined(string accountCode)
        {
            // A code without '-' has no parent, so it passes. For "120-01-003" only the parent
            // "120-01" is looked up, not the top segment "120".
            if (accountCode.Assigned() && accountCode.Contains('-'))
            {
                using (TblMuPlanDM<MuPlanDAL> blMuPlan = new TblMuPlanDM<MuPlanDAL>())
                {
                    string mainAccCode = accountCode.Substring(0, accountCode.LastIndexOf('-'));
                    MuPlanDAL muPlanDALARUploadFieldInf = blMuPlan.fillByPKValues(mainAccCode);

                    return muPlanDALARUploadFieldInf.Found;
                }
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Üst seviyedeki hesap kodu tanımlı ve alt hesap ise true döner
        /// </summary>
        public bool IsTopLevelAccountCodeSubsidiary(string accountCode)
        {
            // With a '-', the parent is checked. Without one, the code itself is looked up. True
            // only when that record exists and is Subsidiary; null or empty gives false.
            if (accountCode.Assigned())
            {
                using (TblMuPlanDM<MuPlanDAL> blMuPlan = new TblMuPlanDM<MuPlanDAL>())
                {
                    string mainAccCode = accountCode.Contains('-') ? accountCode.Substring(0, accountCode.LastIndexOf('-')) : accountCode;
                    MuPlanDAL muPlanDAL = blMuPlan.fillByPKValues(mainAccCode);

                    return muPlanDAL.Found && muPlanDAL.AccountKind == AccountKind.Subsidiary;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// accountCode's Operator control for that they are distrubuted with section
        /// </summary>
        public bool IsAcountCodeValid(string accountCode)
        {
            // Passes when the code is empty, has no '-', or level control is off. Otherwise the
            // segment count and each segment length must match the configured levels.
            using (TblMuPlanDM<MuPlanDAL> blMuPlan = new TblMuPlanDM<MuPlanDAL>())
            {
                if (accountCode.Assigned() && accountCode.Contains('-') && blMuPlan.LevelControlExists())
                {
                    int levelCount = blMuPlan.GetLevelCount();
                    int[] levels = blMuPlan.GetLevels();
                    string[] seperators = accountCode.Split(new char[] { '-' });
                    // Rejecting extra segments here also keeps levels[i] in range in the loop
                    // below.
                    if (seperators.Length > levelCount)
                    {
                        return false;
                    }
                    // Maximum length is the sum of level lengths plus one '-' between each pair.
                    // With levels {3,2,3}: 2 + 8 = 10, which "120-01-003" fits exactly.
                    int totalLength = levelCount - 1;
                    for (int i = 0; i < levelCount; i++)
                    {
                        totalLength += levels[i];
                    }
                    if (accountCode.Length > totalLength)
                    {
                        return false;
                    }
                    // Fewer segments than levels are allowed. With levels {3,2,3}, "120-01" passes
                    // but "120-1" fails.
                    for (int i = 0; i < seperators.Length; i++)
                    {
                        if (seperators[i].Length != levels[i])
                        {
                            return false;
                        }

                    }
                }
            }
            return true;
        }
    }

    /// <summary>
    /// Üstakil Muhasebe Planı Ddatabase çalışan fonksiyonları kayıt ekleme
    /// </summary>
    public partial class TblMuPlanDM<gtDAL> : WFDM<gtDAL>, ICodeIdOperation where gtDAL : TblMuPlanDAL
    {
        public virtual bool CheckCodeIdValue(string codeValue)
        {
            return controlAccountCode(codeValue);
        }

        /// <summary>
        /// True when the account code stands in the chart of accounts; an empty code gives false.
        /// </summary>
        bool controlAccountCode(string codeValue)
        {
            return codeValue.Assigned() && fillByPKValues(codeValue).Found;
        }

        /// <summary>
        /// Muhasebe planında Hesap Grup kodu A olanları getirir
        /// </summary>
        /// <returns>FillBySelectQueryBuilder metodu çalıştırılır ve gtDal'dan dönen nesne return edilir</returns>
        public gtDAL GetLedgerAccountCodes()
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                sqb.AddFilter(new SQLCondition("AGM", SQLOperator.Equal, "A"));
                return FillBySelectQueryBuilder(sqb);
            }
        }

        /// <summary>
        /// FrBasis nüsaını okumaktadır ve true veya false dönmektedir.
        /// </summary>
        public bool LevelControlExists()
        {
            // Each of these three readers opens its own bridge and reads the account settings
            // fresh.
            using (FrBridgeGlobal foo = new FrBridgeGlobal())
            {
                var accountRecord = ((IGV)foo.RCBasisClass).AccountRecord;
                return accountRecord.FixAccCodeLevel;
            }
        }

        /// <summary>
        /// FrBasis nüsaını okumaktadır ve int döndürmektedir.
        /// </summary>
        public int GetLevelCount()
        {
            using (FrBridgeGlobal foo = new FrBridgeGlobal())
            {
                var accountRecord = ((IGV)foo.RCBasisClass).AccountRecord;
                return Convert.ToInt32(accountRecord.AccCodeLevelCount);
            }
        }

        /// <summary>
        /// FrBasis nüsaını okumaktadır ve  int dizi döndürür.
        /// </summary>
        public int[] GetLevels()
        {
            // The configured Levels are indexed from 1, so values[0] holds the length of level 1.
            // The array length equals AccCodeLevelCount.
            using (FrBridgeGlobal foo = new FrBridgeGlobal())
            {
                var accountRecord = ((IGV)foo.RCBasisClass).AccountRecord;
                int[] values = new int[Convert.ToInt32(accountRecord.AccCodeLevelCount)];
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = Convert.ToInt32(accountRecord.get_Levels(Convert.ToSByte(i + 1)));
                }
                return values;
            }
        }

        /// <summary>
        /// "120" is Ledger, and an empty code is None. With level control off, any code with '-' is
        /// Group. With 3 levels: "120-01" is Group, "120-01-003" or longer is Subsidiary, and with 4
        /// levels "120-01-003" is again Group.
        /// </summary>
        public AccountKind GetAccountKind(string accountCode)
        {
            if (accountCode.Assigned())
            {
                if (!accountCode.Contains('-'))
                {
                    return AccountKind.Ledger;
                }

                string[] seperators = accountCode.Split(new char[] { '-' });

                if (LevelControlExists())
                {
                    int levelCount = GetLevelCount();

                    // With only two levels, the second segment is already the last level, so it
                    // counts as Subsidiary instead of Group.
                    if (seperators.Length == 2 && levelCount == 2)
                    {
                        return AccountKind.Subsidiary;
                    }

                    if (seperators.Length == 2)
                    {
                        return AccountKind.Group;
                    }

                    if (seperators.Length == levelCount || seperators.Length > levelCount)
                    {
                        return AccountKind.Subsidiary;
                    }

                    return AccountKind.Group;
                }

                return AccountKind.Group;

            }

            return AccountKind.None;
        }

        /// <summary>
        /// Decided by the first character only, except for '7'. An empty code counts as Credit.
        /// </summary>
        public WorkingType GetAccountWorkingType(string accountCode)
        {
            if (accountCode.Assigned())
            {
                string accountCodePart = accountCode.Substring(0, 1);

                switch (accountCodePart)
                {
                    case "1":
                    case "2":
                        {
                            return WorkingType.Debit;
                        }
                    case "3":
                    case "4":
                    case "5":
                        {
                            return WorkingType.Credit;
                        }
                    // A '7' code is Credit only when its fourth character is '1', e.g. "7001".
                    // Otherwise, e.g. "700" or "7101", the break leads to Debit.
                    case "7":
                        if (accountCode.Length > 3 && accountCode[3] == '1')
                        {
                            return WorkingType.Credit;
                        }
                        else
                        {
                            break;
                        }
                    // Any first character not listed, e.g. '6' or '8', is Credit.
                    default:
                        {
                            return WorkingType.Credit;
                        }
                }

                return WorkingType.Debit;
            }

            return WorkingType.Credit;
        }

        /// <summary>
        /// Ana hesapları getirir
        /// </summary>
        /// <param name="prefix">Hesap Kodu</param>
        public gtDAL GetMainAccounts(string prefix)
        {
            using (SelectQueryBuilder sqb = GetNewSelectQueryBuilder(true))
            {
                SQLAndGroup sqc = new SQLAndGroup();
                if (prefix.Assigned())
                {
                    // The prefix excludes codes that start with it. Only AGM 'A' rows are
                    // returned, and without a prefix all of them are.
                    sqc.Filters.Add(new SQLCondition("HESAP_KODU", SQLOperator.NotLike, $"{prefix}%"));
                }
                sqc.Filters.Add(new SQLCondition("AGM", SQLOperator.Equal, 'A'));
                sqb.AddFilter(sqc);
                return FillBySelectQueryBuilder(sqb);
            }
        }

        /// <summary>
        /// Firmanın aktarım ekranından(esas değil) tanımlandığı şirkete muhasebe planın kopyalanırılmasını sağlar.
        /// </summary>
        public void CopyAccountingChart(string companyName)
        {
            // The whole copy runs inside the stored procedure. This method passes only the target
            // company name.
            using (IRCDBCommand cmd = DBConnection.CreateCommand() as IRCDBCommand)
            {
                cmd.CommandType = System.Data.CommandType.StoredProcedure;
                cmd.CommandText = "NSP_MUHPLANKOPYALA";
                cmd.AddParameter("HEDEF_SIRKET", System.Data.DbType.String, companyName);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Screens built on this class get only the base rules. MuPlanDM swaps in MuPlanValidator.
        /// </summary>
        protected override DALBaseValidation<gtDAL> GetDALValidationInstance()
        {
            return new MuPlanBaseValidator<gtDAL>();
        }
    }

    public class MuPlanDM : TblMuPlanDM<MuPlanDAL>
    {
        protected override DALBaseValidation<MuPlanDAL> GetDALValidationInstance()
        {
            return new MuPlanValidator<MuPlanDAL>();
        }       
    }

    /// <summary>
    /// Müstakl muhasebe planı ile aktarım sekmesinde çalışan sınıf
    /// </summary>
    public class MuPlanEkrDM : TblMuPlanDM<MuPlanEkrDAL>
    {
    }

    /// <summary>
    /// Müstakl muhasebe planı hesap kodunun ızgara üzerine çekilmesine yarayan data manager sınıfı
    /// </summary>
    public class MuPlanGridDM : TblMuPlanDM<MuPlanGridDAL>
    {
        #region RTM variables..........
        /// <summary>
        /// Filled only in DoBeginSetColumnRTMExpression. Positions follow the order in which
        /// resources are added there.
        /// </summary>
        private string[] values;
        #endregion 
        #region RTM Methods..............

        /// <summary>
        /// RTM methodlar çalıştırılmadan önce diil çeviri alındı
        /// </summary>
        protected override void DoBeginSetColumnRTMExpression()
        {
            base.DoBeginSetColumnRTMExpression();
            var langResources = new List<LanguageResource>();

            // Adding, removing or reordering entries shifts the values[] indices used in
            // DoSetColumnRTMExpression.
            langResources.Add(new LanguageResource(12, 510));//hesap tipi ana hesap
            langResources.Add(new LanguageResource(12, 511));//hesap tipi alt hesap
            langResources.Add(new LanguageResource(12, 512));//hesap tipi grup hesabı
            langResources.Add(new LanguageResource(12, 556));//hesap tipi belirsiz 
            langResources.Add(new LanguageResource(12, 557));
            langResources.Add(new LanguageResource(12, 558));
            langResources.Add(new LanguageResource(12, 559));//hesap tipi cariele 
            langResources.Add(new LanguageResource(12, 560));//hesap tipi cariele-altdetay 
            langResources.Add(new LanguageResource(12, 514));//Istatistik Finansal hesabm calisma tipi
            langResources.Add(new LanguageResource(12, 515));//Istatistik Ekonomik hesabm calisma tipi
            langResources.Add(new LanguageResource(12, 858));
            langResources.Add(new LanguageResource(12, 859));
            langResources.Add(new LanguageResource(12, 1477));

            values = LanguageContext.GetResources(LogonDetail.currentLogonDetail, langResources);
        }

        /// <summary>
        /// Datanın aldığı değere göre rtm method'lar bir case baktı ve return'u geldi.
        /// </summary>
        protected override string DoSetColumnRTMExpression(DataColumn dc)
        {
            if (dc.ColumnName.Equals("UpdatedAGM", StringComparison.InvariantCultureIgnoreCase))
            {// UpdatedAGM icin egerki hesap grup kodu gelirse
                // AGM 'A','G','M' map to values[0..2]. Any other key shows values[0].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("AGM", new[] { 'A', 'G', 'M' }, new[] { values[0], values[1], values[2] }, values[0]);
            }
            else if (dc.ColumnName.Equals("UpdatedAccountType", StringComparison.InvariantCultureIgnoreCase))
            {
                // HS_BLKZ uses values[3..7]. An unknown key falls back to values[3].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("HS_BLKZ", new[] { 'A', 'P', 'G', 'I', 'N' }, new[] { values[3], values[4], values[5], values[6], values[7] }, values[3]);
            }
            else if (dc.ColumnName.Equals("UpdatedWorkingType", StringComparison.InvariantCultureIgnoreCase))
            {// UpdatedWorkingType icin egerki Ekonoomik ve Finansal değeri gelirse                                                        
                // CALIS_TIP 'B' maps to values[8] and 'A' to values[9], and other keys show
                // values[8].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CALIS_TIP", new[] { 'B', 'A' }, new[] { values[8], values[9] }, values[8]);
            }
            else if (dc.ColumnName.Equals("UpdatedCurAccRelation", StringComparison.InvariantCultureIgnoreCase))
            {
                // CALIS_BAG 'E','H','F' map to values[10..12]. Unknown keys show values[10].
                return RTMColumnExpressionAttribute.GetKeyValueExpression("CALIS_BAG", new[] { 'E', 'H', 'F' }, new[] { values[10], values[11], values[12] }, values[10]);
            }

            return base.DoSetColumnRTMExpression(dc);
        }
        #endregion
    }


    /// <summary>
    /// Üstakil muhasebe planı ek bilg tablosu veritabanı fonksiyonlarının çalışmasını sağlayan sınıfa ait metodlar yer almaktadır.
    /// </summary>
    public class TblMuPlanEkDM<gtDAL> : WFDM<gtDAL> where gtDAL : TblMuPlanEkDAL
    {
    }

    /// <summary>
    /// Üstakil muhasebe planı ek bilg tablosu veritabanı kayıt oluşturma sınıfı 
    /// </summary>
    public class MuPlanEkDM : TblMuPlanEkDM<MuPlanEkDAL>
    {
    }
}
