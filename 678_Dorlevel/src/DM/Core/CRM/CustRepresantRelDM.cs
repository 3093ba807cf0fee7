/*
 * Finds and stores links between customer-related codes and a customer representative id in
 * CRMSKYTEMSILCIDAL rows. InsertCRRecord adds one link for the current database segment.
 * GetDelegateRepresantative loads the customer and queries every link that matches its customer,
 * group or report codes, plus all type 8 links. It returns the first usable representative, or
 * falls back to the general-code link read by GetRepresantativeWithCodeType.
 * GetDelegateRepresantativeInfo turns that id into a user code and name and returns null on any
 * failure, while CustRepresantRelValidator checks saves.
 */
using System;

using Dorlevel.Core;
using Dorlevel.Database;
using Dorlevel.Packages.Globals;
using Dorlevel.DAL.Core.CRM;
using Dorlevel.DAL.Core.UserManagement;
using Dorlevel.DAL.Core.Customer;
using Dorlevel.DM.Core.UserManagement;


namespace Dorlevel.DM.Core.CRM
{
    public partial class CustRepresantRelDM : Dorlevel.Database.DAL.WFDM<CRMSKYTEMSILCIDAL>
    {
        /// <summary>
        /// Returns CustRepresantRelValidator as this manager's validator; UICustRepresantRelDM
        /// returns the same class for its own record type.
        /// </summary>
        protected override Dorlevel.Database.DAL.DALBaseValidation<CRMSKYTEMSILCIDAL> GetDALValidationInstance()
        {
            return new CustRepresantRelValidator<CRMSKYTEMSILCIDAL>();
        }

        #region Teklif Kaydetme İçin Yardımcı Fonksiyonlar

        /// <summary>
        /// Builds one new link row and inserts it through a separate CustRepresantRelDM instance
        /// that is disposed afterwards; BranchId is the current database segment value converted to
        /// an int.
        /// </summary>
        public void InsertCRRecord(string code, byte codeType, short custRep, string custRel)
        {
            using (CustRepresantRelDM CRelDM = new CustRepresantRelDM())
            {
                var CRel = new CRMSKYTEMSILCIDAL();
                CRel.StartNewRecord();
                CRel.CODE = code;
                CRel.CODETYPE = codeType;
                CRel.BranchId = Convert.ToInt32(RCGlobals.Current.CurrentDB.DBSegmentValue);
                CRel.CUSTRELATION = custRel;
                CRel.CUSTREPRESANT = custRep;
                CRel.CommitNewRecord();
                CRelDM.Insert(CRel);
            }
        }

        #endregion

        #region Müşteri Temsilcisi olan Kodları Döndüren Metot

        /// <summary>
        /// Belirli bir Cari Kodunun Grup Kodu, Özel Kod ve Satış Kodlarının
        /// Temsilci kayıtlarını bulur ve döndürür.
        /// </summary>
        /// <param name="FCustomerDAL">Müşteri Temsilcisi aranacak kayıt</param>
        private CRMSKYTEMSILCIDAL GetCustomerRepresantativesByCustomer(CRMCaSabitDAL FCustomerDAL)
        {
            // Builds one OR of AND pairs, each matching a code type with the customer's value for
            // that type: 1 customer code, 2 group code, 3 report code 1, and 4 to 7 report codes 2
            // to 5.
            using (Database.SQLQuery.SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                Database.SQLQuery.SQLOrGroup OrGroup = new Database.SQLQuery.SQLOrGroup();

                Database.SQLQuery.SQLAndGroup AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 1));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.CustomerCode));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 2));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.GroupCode));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 3));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode1));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 3));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode1));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 4));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode2));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 5));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode3));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 6));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode4));
                OrGroup.Filters.Add(AndGroup);

                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 7));
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KOD", Database.SQLQuery.SQLOperator.Equal, FCustomerDAL.ReportCode5));
                OrGroup.Filters.Add(AndGroup);

                // Type 8 has no KOD condition, so every type 8 link comes back whatever its code;
                // GetDelegateRepresantative checks those against the customer separately.
                AndGroup = new Database.SQLQuery.SQLAndGroup();
                AndGroup.Filters.Add(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, 8));
                OrGroup.Filters.Add(AndGroup);

                qb.AddFilter(OrGroup);
                // Rows come back in whatever order the query yields, and the caller takes the
                // first usable one in that order.
                return FillBySelectQueryBuilder(qb);
            }
        }

        /// <summary>
        /// Returns the representative of the general-code record (KODTURU GenelKodu), or 0 when
        /// no such record is saved.
        /// </summary>
        public short GetRepresantativeWithCodeType()
        {
            using (Database.SQLQuery.SelectQueryBuilder qb = GetNewSelectQueryBuilder(false))
            {
                // The enum value is cast to byte because CODETYPE values are bytes.
                qb.AddFilter(new Database.SQLQuery.SQLCondition("KODTURU", Database.SQLQuery.SQLOperator.Equal, (byte)Dorlevel.DAL.Common.CRM.TypeOfCustomerRepresentativeRelationship.GenelKodu));
                CRMSKYTEMSILCIDAL generalCodeDAL = FillBySelectQueryBuilder(qb);
                // Only the current row's representative is read, so a stored representative of 0
                // looks the same as having no record.
                return generalCodeDAL.IsEmpty ? (short)0 : generalCodeDAL.CUSTREPRESANT;
            }
        }

        #endregion

        #region Teklifteki Müşteri Temsilcisinden Sırayla Atanan Müşteri Temsilcilerini Döndüren Metot

        /// <summary>
        /// Müşterinin Cari Kodu, Grup Kodu ve Özel Kodlarına tanımlanmış
        /// temsilci kayıtlarından uygun olan ilk temsilciyi döndürür.
        /// Uygun temsilci bulunamazsa genel kod türüne tanımlı temsilci döner;
        /// o da yoksa hata verilir.
        /// </summary>
        /// <param name="CustomerCode">Cari Kodu</param>
        public short GetDelegateRepresantative(string CustomerCode)
        {
            CRMCaSabitDAL csDAL = null;

            using (CRMCaSabitDM csDM = new CRMCaSabitDM())
                csDAL = csDM.GetCrmCustomer(CustomerCode);


            // When the customer has no row, the link walk is skipped and only the general-code
            // fallback below applies.
            if (!csDAL.IsEmpty)
            {
                CRMSKYTEMSILCIDAL custRepresentDAL = GetCustomerRepresantativesByCustomer(csDAL);
                // A type 8 link applies only if CRMSkyTemCaSabitDM finds this customer under the
                // link's CUSTRELATION; if it does not, MoveNext skips that link. The first
                // non-type-8 link or the first matching type 8 link ends the walk: it returns its
                // representative when above -1 and otherwise breaks to the fallback. Example: rows
                // [type 8 not matching, type 2 with 5] return 5; rows [type 1 with -1, type 2 with
                // 5] break at the first row and use the general-code representative.
                while (!custRepresentDAL.EOF)
                {                    
                    if (custRepresentDAL.CODETYPE == 8)
                    {
                        using (CRMSkyTemCaSabitDM TemsilciDM = new CRMSkyTemCaSabitDM())
                        {
                            if (TemsilciDM.IsCustomerExists(CustomerCode, custRepresentDAL.CUSTRELATION))
                            {
                                if (custRepresentDAL.CUSTREPRESANT > -1)
                                    return custRepresentDAL.CUSTREPRESANT;

                                break;
                            }
                        }                        
                    }
                    else
                    {
                        if (custRepresentDAL.CUSTREPRESANT > -1)
                            return custRepresentDAL.CUSTREPRESANT;

                        break;
                    }                    
                    custRepresentDAL.MoveNext();
                }
            }

            {                
                // Reached when the customer is not found, when no link decides, or when the
                // deciding link's representative is -1 or less.
                short codeTypeMaxRecordsId = GetRepresantativeWithCodeType();
                // RaiseErrByCondition is given the case where there is no positive general-code
                // representative, with two language resources joined by a newline as its text.
                RCCoreLib.RaiseErrByCondition(codeTypeMaxRecordsId <= 0, LanguageContext.GetResource(new LanguageResource(42, 1148)) + System.Environment.NewLine +
                    LanguageContext.GetResource(new LanguageResource(42, 1149)));

                return codeTypeMaxRecordsId;
            }
        }

        /// <summary>
        /// Maps the delegated representative id to a user record keyed by the logon's package
        /// segment and that id, and returns the user's UserId and UserName.
        /// </summary>
        public CRMCustomerRepresantativeDAL GetDelegateRepresantativeInfo(string customerCode)
        {
            CRMCustomerRepresantativeDAL result = null;
            // Any exception, including the one raised when no representative can be found, is
            // caught and leaves result null, so callers must handle null.
            try
            {
                var custRepId = GetDelegateRepresantative(customerCode);
                using (RehKullanPDM custRehPDM = new RehKullanPDM())
                {
                    RehKullanPDAL custRehPDAL = custRehPDM.fillByPKValues(LogonDetail.currentLogonDetail.PackageSegmentValue, custRepId);
                    // Without a matching user record, result also stays null.
                    if (RCCoreLib.Assigned(custRehPDAL))
                        result = new CRMCustomerRepresantativeDAL() { CustomerRepresantativeCode = custRehPDAL.UserId, CustomerRepresantativeName = custRehPDAL.UserName };
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        #endregion
    }
}
